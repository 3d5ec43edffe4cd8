/*
 * Gets the name of a ParticleSystem for a logic graph. When In fires, the block casts
 * ParticleSystemIn. For a live ParticleSystem the name string goes to nameOut and the success
 * outlet fires. Otherwise errorMessage gets a fixed text and Error fires. The outlets are
 * registered beforehand in OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 1591 // avoid warning when documentation doesn't exist
    [VisualLogicBlockDescription("Return name (String) property of ParticleSystem")]
    [VisualLogicBlock("name", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]    
    [System.Obsolete("Please use new unit blocks")]
    public class ParticleSystemnameGet : LogicBlock
    {
        // INPUT PARAMETERS                           
        public Variable ParticleSystemIn;        
        
        // OUTPUT PARAMETERS          
        [Parameter(VariableType.Out, typeof(string), Name = "name")]
        public Variable nameOut;        
        /// <summary>
        /// Set only on failure; a successful run leaves an earlier message in place.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;               
        
        
        // Register output triggers  
        public override void OnInitializeDefaultData()
        {
            // Both outlets are registered so that In can fire Error by name.
            RegisterOutputTrigger ("Exit");       
            RegisterOutputTrigger ("Error");       
        }

        // Process entry call
        [EntryTrigger]
        public void In()
        {        
            // An empty input or one of another type becomes null through as.
            UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            
            // Unity overloads == so that destroyed objects also count as null, which sends them to
            // Error.
            if ( particleSystem == null ) 
            {
                // The same text is used whatever the cause of the failure.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger ("Error");
            } 
            else
            {
                // The name string is copied out unchanged.
                nameOut.Value = particleSystem.name;
                // The success outlet fires after nameOut has been written.
                ActivateTrigger();
            }
        }                           
    }
    #pragma warning restore 1591 // avoid warning when documentation doesn't exist
}
