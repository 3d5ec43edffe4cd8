/*
 * Renames a ParticleSystem from a logic graph and passes the same object on. The In entry trigger
 * casts ParticleSystemIn. For a live ParticleSystem it assigns nameIn, then puts the object on
 * ParticleSystemOut so later blocks can keep working on it, and fires the success outlet. For a
 * bad input it writes an error text and fires Error, and the name is left as it was.
 * OnInitializeDefaultData registers both outlets.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 1591 // avoid warning when documentation doesn't exist
    [VisualLogicBlock("name", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Set")]    
    [System.Obsolete("Please use new unit blocks")]
    [VisualLogicBlockDescription("Sets name (String) property of ParticleSystem")]
    public class ParticleSystemnameSet : LogicBlock
    {
        // INPUT PARAMETERS                           
        public Variable ParticleSystemIn;        
        /// <summary>
        /// Holds the new name, read only on the success path.
        /// </summary>
        [Parameter(VariableType.In, typeof(string), Name = "name")]
        public Variable nameIn;        
        
        // OUTPUT PARAMETERS                   
        public Variable ParticleSystemOut;        
        /// <summary>
        /// Written only when the ParticleSystem input fails its check.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;               
        
        
        // Register output triggers  
        public override void OnInitializeDefaultData()
        {
            // Exit and Error must be registered before In fires Error by name.
            RegisterOutputTrigger ("Exit");       
            RegisterOutputTrigger ("Error");       
        }

        // Process entry call
        [EntryTrigger]
        public void In()
        {                                                  
            // The as cast turns an empty input or one of the wrong type into null.
            UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            
            // Because of Unity's overloaded ==, a destroyed ParticleSystem is also rejected here,
            // before any assignment.
            if ( particleSystem == null ) 
            {
                // Only the ParticleSystem input is checked; nameIn is not validated.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger ("Error");
            }            
            else
            {
                // The explicit string cast lets a null value through but throws
                // InvalidCastException if nameIn holds another type, before the output or trigger
                // runs. A component shares its name with its GameObject, so this renames that
                // GameObject.
                particleSystem.name = (string)nameIn.Value;                                                                                      
                // Passes on the same instance, already renamed, rather than a copy.
                ParticleSystemOut.Value = particleSystem;  		
                // Fired last, so downstream blocks see both the new name and the output object.
                ActivateTrigger();
            }
        }                              
    }
    #pragma warning restore 1591 // avoid warning when documentation doesn't exist
}
