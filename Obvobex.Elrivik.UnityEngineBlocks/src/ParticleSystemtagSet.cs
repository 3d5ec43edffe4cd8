/*
 * Sets the tag of a ParticleSystem from a logic graph and passes the object onward. When In fires,
 * the block casts ParticleSystemIn. For a live ParticleSystem it assigns tagIn, puts the same
 * object on ParticleSystemOut and fires the success outlet. For an empty, mistyped or destroyed
 * input it writes an error text, fires Error and changes nothing. OnInitializeDefaultData
 * registers both outlets.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 1591 // avoid warning when documentation doesn't exist
    [VisualLogicBlock("tag", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Set")]    
    [System.Obsolete("Please use new unit blocks")]
    [VisualLogicBlockDescription("Sets tag (String) property of ParticleSystem")]
    public class ParticleSystemtagSet : LogicBlock
    {
        // INPUT PARAMETERS                           
        public Variable ParticleSystemIn;        
        /// <summary>
        /// Holds the new tag string, read only after the ParticleSystem check passes.
        /// </summary>
        [Parameter(VariableType.In, typeof(string), Name = "tag")]
        public Variable tagIn;        
        
        // OUTPUT PARAMETERS                   
        public Variable ParticleSystemOut;        
        /// <summary>
        /// Written only when the ParticleSystem input is rejected.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;               
        
        
        // Register output triggers  
        public override void OnInitializeDefaultData()
        {
            // Both outlets are registered here since In fires Error by name.
            RegisterOutputTrigger ("Exit");       
            RegisterOutputTrigger ("Error");       
        }

        // Process entry call
        [EntryTrigger]
        public void In()
        {                                                  
            // The as cast makes an empty input or one of the wrong type null.
            UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            
            // A destroyed ParticleSystem is also rejected here through Unity's overloaded ==,
            // before any assignment.
            if ( particleSystem == null ) 
            {
                // Only the ParticleSystem input is checked; the tag value is not validated first.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger ("Error");
            }            
            else
            {
                // The explicit string cast throws InvalidCastException for a non-string value,
                // before the output or trigger runs. The tag belongs to the component's
                // GameObject, so that is the object retagged.
                particleSystem.tag = (string)tagIn.Value;                                                                                      
                // Hands on the same, already retagged instance so later blocks can keep working on
                // it.
                ParticleSystemOut.Value = particleSystem;  		
                // Fired last, after both the tag change and the output write.
                ActivateTrigger();
            }
        }                              
    }
    #pragma warning restore 1591 // avoid warning when documentation doesn't exist
}
