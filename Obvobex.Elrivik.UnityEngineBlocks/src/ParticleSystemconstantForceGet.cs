/*
 * Outputs the constantForce property of a ParticleSystem through a logic block. On the In entry
 * trigger it casts ParticleSystemIn to ParticleSystem. If that succeeds, it copies the property
 * into constantforceOut and fires the success outlet. If the cast gives null, it writes a fixed
 * error text and fires Error. OnInitializeDefaultData registers the outlets this path depends on.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 1591 // avoid warning when documentation doesn't exist
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of ParticleSystem")]
    [VisualLogicBlock("constantForce", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]    
    [System.Obsolete("Please use new unit blocks")]
    public class ParticleSystemconstantForceGet : LogicBlock
    {
        // INPUT PARAMETERS                           
        public Variable ParticleSystemIn;        
        
        // OUTPUT PARAMETERS          
        [Parameter(VariableType.Out, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;        
        /// <summary>
        /// Only the error branch writes here, so a success does not reset an earlier message.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;               
        
        
        // Register output triggers  
        public override void OnInitializeDefaultData()
        {
            // Both outlets are registered up front; In later fires Error explicitly by name.
            RegisterOutputTrigger ("Exit");       
            RegisterOutputTrigger ("Error");       
        }

        // Process entry call
        [EntryTrigger]
        public void In()
        {        
            // An input that is empty or not a ParticleSystem becomes null through as, with no
            // exception.
            UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            
            // Through Unity's overloaded ==, a destroyed ParticleSystem also fails this test.
            if ( particleSystem == null ) 
            {
                // One fixed message serves all three failure causes: empty, wrong type or
                // destroyed.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger ("Error");
            } 
            else
            {
                // No check is made on the result, so a null constantForce goes out as a normal
                // value.
                constantforceOut.Value = particleSystem.constantForce;
                // Fires the success outlet only after the output has been written.
                ActivateTrigger();
            }
        }                           
    }
    #pragma warning restore 1591 // avoid warning when documentation doesn't exist
}
