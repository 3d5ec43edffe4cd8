using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ParticleSystem.Stop method wrapper.
    /// </summary>
    /// <remarks>
    /// \htmlinclude Stop.html
    /// </remarks>
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.Stop()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)

")]
    [VisualLogicBlockAttribute("Stop", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    public class ParticleSystemStopDo : LogicBlock 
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
        /// Stop method of particle system instance.
        /// </summary>
        [EntryTriggerAttribute] 
        public void In ()
        {
            // Non-ParticleSystem values become null and are reported as an error.
            ParticleSystem psIn = ParticleSystemIn.Value as ParticleSystem;
            if (psIn == null)
            {
                // Set before Error fires so downstream blocks can read it.
                errorMessage.Value = "ParticleSystem Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            psIn.Stop ();
            // The instance is passed on so the chain can continue with the same effect.
            result.Value = psIn;
            ActivateTrigger ();            
        }
    }
}
