/*
 * Exposes the particleEmitter property of a ParticleSystem to logic graphs. The In entry trigger
 * casts ParticleSystemIn to ParticleSystem. On success the property goes to particleemitterOut and
 * the success outlet fires. On an empty, mistyped or destroyed input the block writes a fixed
 * error text and fires Error instead. OnInitializeDefaultData registers the outlets this path
 * needs.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 1591 // avoid warning when documentation doesn't exist
    [VisualLogicBlock("particleEmitter", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]    
    [System.Obsolete("Please use new unit blocks")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of ParticleSystem")]
    public class ParticleSystemparticleEmitterGet : LogicBlock
    {
        // INPUT PARAMETERS                           
        public Variable ParticleSystemIn;        
        
        // OUTPUT PARAMETERS          
        [Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;        
        /// <summary>
        /// Only written on failure, so an earlier message survives later successes.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;               
        
        
        // Register output triggers  
        public override void OnInitializeDefaultData()
        {
            // Exit and Error are registered up front because In fires Error by name.
            RegisterOutputTrigger ("Exit");       
            RegisterOutputTrigger ("Error");       
        }

        // Process entry call
        [EntryTrigger]
        public void In()
        {        
            // The as cast yields null for an empty input and for one of a different type.
            UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            
            // A destroyed ParticleSystem also counts as null under Unity's == override.
            if ( particleSystem == null ) 
            {
                // The same fixed text is used for every failed input.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger ("Error");
            } 
            else
            {
                // The property value is passed on as read, and a null result still takes the
                // success path.
                particleemitterOut.Value = particleSystem.particleEmitter;
                // Fired once particleemitterOut is written, so later blocks read it.
                ActivateTrigger();
            }
        }                           
    }
    #pragma warning restore 1591 // avoid warning when documentation doesn't exist
}
