/*
 * Exposes the hingeJoint property of a ParticleSystem as a logic block. The In entry trigger casts
 * ParticleSystemIn to ParticleSystem. If the cast gives a live object, the property goes to
 * hingejointOut and the success outlet fires. If not, a fixed error text is written and Error
 * fires. OnInitializeDefaultData registers the two outlets this relies on.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 1591 // avoid warning when documentation doesn't exist
    /// <summary>
    /// Obsolete: code that references this class compiles with a warning naming the newer unit
    /// blocks.
    /// </summary>
    [System.Obsolete("Please use new unit blocks")]
    [VisualLogicBlock("hingeJoint", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]    
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of ParticleSystem")]
    public class ParticleSystemhingeJointGet : LogicBlock
    {
        // INPUT PARAMETERS                           
        public Variable ParticleSystemIn;        
        
        // OUTPUT PARAMETERS          
        [Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;        
        /// <summary>
        /// Only the error branch sets this, so it is never cleared on success.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;               
        
        
        // Register output triggers  
        public override void OnInitializeDefaultData()
        {
            // In fires Error by name, so it has to be registered here next to Exit.
            RegisterOutputTrigger ("Exit");       
            RegisterOutputTrigger ("Error");       
        }

        // Process entry call
        [EntryTrigger]
        public void In()
        {        
            // With as, a value of the wrong type becomes null instead of raising an exception.
            UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            
            // Unity's == override also sends a destroyed ParticleSystem to Error.
            if ( particleSystem == null ) 
            {
                // The same fixed message is used for every failed input.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger ("Error");
            } 
            else
            {
                // A null hingeJoint is not treated as an error; it is passed on as the output.
                hingejointOut.Value = particleSystem.hingeJoint;
                // Fired after the output write, so downstream blocks read the new value.
                ActivateTrigger();
            }
        }                           
    }
    #pragma warning restore 1591 // avoid warning when documentation doesn't exist
}
