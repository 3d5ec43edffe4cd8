/*
 * Reads the hideFlags of a ParticleSystem for a logic graph. When In fires, the block casts
 * ParticleSystemIn. A live ParticleSystem has its HideFlags value copied into hideflagsOut, and
 * the success outlet fires. Any other input sets errorMessage to a fixed text and fires Error.
 * OnInitializeDefaultData registers both outlets that In depends on.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 1591 // avoid warning when documentation doesn't exist
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ParticleSystem")]
    [System.Obsolete("Please use new unit blocks")]
    [VisualLogicBlock("hideFlags", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]    
    public class ParticleSystemhideFlagsGet : LogicBlock
    {
        // INPUT PARAMETERS                           
        public Variable ParticleSystemIn;        
        
        // OUTPUT PARAMETERS          
        [Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;        
        /// <summary>
        /// Written only on the failure path; a later success leaves the old text.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;               
        
        
        // Register output triggers  
        public override void OnInitializeDefaultData()
        {
            // Exit and Error are registered because In fires Error explicitly by name.
            RegisterOutputTrigger ("Exit");       
            RegisterOutputTrigger ("Error");       
        }

        // Process entry call
        [EntryTrigger]
        public void In()
        {        
            // The as cast gives null for an empty input and for any non-ParticleSystem value.
            UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            
            // A destroyed ParticleSystem also compares equal to null through Unity's overloaded
            // ==.
            if ( particleSystem == null ) 
            {
                // One fixed text covers every failure cause.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger ("Error");
            } 
            else
            {
                // HideFlags is an enum, so on this path there is always a value to pass on.
                hideflagsOut.Value = particleSystem.hideFlags;
                // The success outlet fires only after hideflagsOut has been set.
                ActivateTrigger();
            }
        }                           
    }
    #pragma warning restore 1591 // avoid warning when documentation doesn't exist
}
