/*
 * Reads the tag of a ParticleSystem for a logic graph. When In fires, ParticleSystemIn is cast to
 * ParticleSystem. A live ParticleSystem has its tag string copied to tagOut, and the success
 * outlet fires. An empty, mistyped or destroyed input sets a fixed error text and fires Error.
 * OnInitializeDefaultData registers both outlets.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 1591 // avoid warning when documentation doesn't exist
    [VisualLogicBlockDescription("Return tag (String) property of ParticleSystem")]
    [VisualLogicBlock("tag", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]    
    [System.Obsolete("Please use new unit blocks")]
    public class ParticleSystemtagGet : LogicBlock
    {
        // INPUT PARAMETERS                           
        public Variable ParticleSystemIn;        
        
        // OUTPUT PARAMETERS          
        [Parameter(VariableType.Out, typeof(string), Name = "tag")]
        public Variable tagOut;        
        /// <summary>
        /// Set only on the failure path; a later success keeps the old text.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;               
        
        
        // Register output triggers  
        public override void OnInitializeDefaultData()
        {
            // Exit and Error are registered because In fires Error by name.
            RegisterOutputTrigger ("Exit");       
            RegisterOutputTrigger ("Error");       
        }

        // Process entry call
        [EntryTrigger]
        public void In()
        {        
            // An input that is empty or not a ParticleSystem becomes null through as.
            UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            
            // Unity's overloaded == also treats a destroyed object as null here.
            if ( particleSystem == null ) 
            {
                // One fixed text serves every kind of failed input.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger ("Error");
            } 
            else
            {
                // The tag is that of the GameObject the component belongs to, copied out as a
                // string.
                tagOut.Value = particleSystem.tag;
                // The success outlet fires after tagOut is written.
                ActivateTrigger();
            }
        }                           
    }
    #pragma warning restore 1591 // avoid warning when documentation doesn't exist
}
