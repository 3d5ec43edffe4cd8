using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ParticleSystem.Play method wrapper.
    /// </summary>
    /// <remarks>
    /// \htmlinclude Play.html
    /// </remarks>
    [VisualLogicBlockAttribute("Play", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.Play()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)

")]
    public class ParticleSystemPlayDo : LogicBlock 
    {
        // Instance input parameter
        /// <summary>
        /// Input ParticleSystemIn.
        /// </summary>
        public Variable ParticleSystemIn;
        /// <summary>
        /// Output Error Message.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Output result.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Registers Output Triggers.
        /// </summary>
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        /// <summary>
        /// Play method of particle system instance.
        /// </summary>
        [EntryTriggerAttribute] 
        public void In ()
        {
            // The 'as' cast makes any non-ParticleSystem input null, so it goes to the error
            // branch.
            ParticleSystem psIn = ParticleSystemIn.Value as ParticleSystem;
            if (psIn == null)
            {
                // Set before Error fires so the reason is available on that path.
                errorMessage.Value = "ParticleSystem Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            psIn.Play ();
            // The same instance is returned so the next block acts on the effect that just
            // started.
            result.Value = psIn;
            ActivateTrigger ();            
        }
    }
}
