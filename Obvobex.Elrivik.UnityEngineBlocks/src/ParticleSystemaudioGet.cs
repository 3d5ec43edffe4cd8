/*
 * Exposes the audio property of a Unity ParticleSystem as a visual logic block. When the In entry
 * trigger fires, the block casts the value held in ParticleSystemIn. If that gives a
 * ParticleSystem, the property goes to audioOut and the success outlet fires; otherwise an error
 * text is written and Error fires. OnInitializeDefaultData registers both outlets that In later
 * fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 1591 // avoid warning when documentation doesn't exist
    /// <summary>
    /// Marked obsolete, so any code that references this class gets a compiler warning pointing to
    /// the newer unit blocks.
    /// </summary>
    [System.Obsolete("Please use new unit blocks")]
    [VisualLogicBlock("audio", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]    
    [VisualLogicBlockDescription("Return audio (AudioSource) property of ParticleSystem")]
    public class ParticleSystemaudioGet : LogicBlock
    {
        // INPUT PARAMETERS                           
        public Variable ParticleSystemIn;        
        
        // OUTPUT PARAMETERS          
        [Parameter(VariableType.Out, typeof(UnityEngine.AudioSource), Name = "audio")]
        public Variable audioOut;        
        /// <summary>
        /// Written only on the failure path, so after a successful run it keeps whatever text an
        /// earlier failed run left.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;               
        
        
        // Register output triggers  
        public override void OnInitializeDefaultData()
        {
            // Exit and Error are the two outlets In chooses between; Error has to be registered
            // because In fires it by name.
            RegisterOutputTrigger ("Exit");       
            RegisterOutputTrigger ("Error");       
        }

        // Process entry call
        [EntryTrigger]
        public void In()
        {        
            // The as cast yields null both when the input is empty and when it holds some other
            // type, so both cases take the error branch.
            UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            
            // UnityEngine.Object overloads ==, so a ParticleSystem that has already been destroyed
            // also counts as null here.
            if ( particleSystem == null ) 
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger ("Error");
            } 
            else
            {
                // Only the input is checked, so whatever the property returns, null included, is
                // passed on through the success path.
                audioOut.Value = particleSystem.audio;
                // The unnamed call is the success outlet, made after the output is written so
                // downstream blocks read the new value.
                ActivateTrigger();
            }
        }                           
    }
    #pragma warning restore 1591 // avoid warning when documentation doesn't exist
}
