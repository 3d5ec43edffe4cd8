using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ParticleSystem.Simulate method wrapper.
    /// </summary>
    /// <remarks>
    /// \htmlinclude Simulate1.html
    /// </remarks>
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.Simulate()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - t (Single)

Output parameters:
 - t (Single)
")]
   [VisualLogicBlockAttribute("Simulate", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    public class ParticleSystemSimulateDo1 : LogicBlock 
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
        /// Input tIn.
        /// </summary>
        public Variable tIn;
        /// <summary>
        /// Output tOut.
        /// </summary>
        public Variable tOut;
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
        /// Simulate method of particle system instance.
        /// </summary>
        [EntryTriggerAttribute] 
        public void In ()
        {
            // Anything that is not a ParticleSystem is treated as missing.
            ParticleSystem psIn = ParticleSystemIn.Value as ParticleSystem;
            if (psIn == null)
            {
                // Set before the trigger so Error handlers can read it.
                errorMessage.Value = "ParticleSystem Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            // This overload takes only the time step. The value must be a boxed float; other
            // numeric types throw on unboxing.
            psIn.Simulate ((float) tIn.Value);
            
            // The time is echoed so it can be fed to the next block unchanged.
            tOut.Value = tIn.Value;
            // The instance is passed on for further chained calls.
            result.Value = psIn;
            ActivateTrigger ();            
        }
    }
}
