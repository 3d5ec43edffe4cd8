using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ParticleSystem.Pause method wrapper.
    /// </summary>
    /// <remarks>
    /// \htmlinclude Pause.html
    /// </remarks>
    [VisualLogicBlockAttribute("Pause", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.Pause()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)

")]
    public class ParticleSystemPauseDo : LogicBlock 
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
        /// Pause method of particle system instance.
        /// </summary>
        [EntryTriggerAttribute] 
        public void In ()
        {
            // Any value that is not a ParticleSystem becomes null and takes the error path.
            ParticleSystem psIn = ParticleSystemIn.Value as ParticleSystem;
            if (psIn == null)
            {
                // Set before the trigger so Error handlers can read it.
                errorMessage.Value = "ParticleSystem Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            psIn.Pause ();
            // The instance is returned so the effect can be resumed or changed further down the
            // chain.
            result.Value = psIn;
            ActivateTrigger ();            
        }
    }
}
