/*
 * Reads the particleSystem property from a ParticleSystem input and outputs it. When In fires, the
 * block casts ParticleSystemIn. If that gives a live ParticleSystem, the property goes to
 * particlesystemOut and the success outlet fires. If not, errorMessage gets a fixed text and Error
 * fires. OnInitializeDefaultData registers both outlets beforehand.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 1591 // avoid warning when documentation doesn't exist
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of ParticleSystem")]
    [VisualLogicBlock("particleSystem", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]    
    public class ParticleSystemparticleSystemGet : LogicBlock
    {
        // INPUT PARAMETERS                           
        public Variable ParticleSystemIn;        
        
        // OUTPUT PARAMETERS          
        [Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;        
        /// <summary>
        /// Written only when the input check fails; success leaves it untouched.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;               
        
        
        // Register output triggers  
        public override void OnInitializeDefaultData()
        {
            // In fires Error by name, so Error is registered here together with Exit.
            RegisterOutputTrigger ("Exit");       
            RegisterOutputTrigger ("Error");       
        }

        // Process entry call
        [EntryTrigger]
        public void In()
        {        
            // With as, an empty input or a value of another type becomes null without an
            // exception.
            UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            
            // Unity's overloaded == also routes a destroyed ParticleSystem to the error branch.
            if ( particleSystem == null ) 
            {
                // This fixed text is used for every kind of bad input.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger ("Error");
            } 
            else
            {
                // The property is read from the input instance and passed on without a null check.
                particlesystemOut.Value = particleSystem.particleSystem;
                // The success outlet fires after the output has been set.
                ActivateTrigger();
            }
        }                           
    }
    #pragma warning restore 1591 // avoid warning when documentation doesn't exist
}
