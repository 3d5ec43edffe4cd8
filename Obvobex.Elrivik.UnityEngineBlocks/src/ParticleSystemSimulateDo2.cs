using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ParticleSystem.Simulate method wrapper.
    /// </summary>
    /// <remarks>
    /// \htmlinclude Simulate2.html
    /// </remarks>
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.Simulate()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - t (Single)
 - withChildren (Boolean)
 - restart (Boolean)

Output parameters:
 - t (Single)
 - withChildren (Boolean)
 - restart (Boolean)
")]
    [VisualLogicBlockAttribute("Simulate", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    public class ParticleSystemSimulateDo2 : LogicBlock 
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
        /// Input withChildrenIn.
        /// </summary>
        public Variable withChildrenIn;
        /// <summary>
        /// Output withChildrenOut.
        /// </summary>
        public Variable withChildrenOut;
        /// <summary>
        /// Input restartIn.
        /// </summary>
        public Variable restartIn;
        /// <summary>
        /// Output restartOut.
        /// </summary>
        public Variable restartOut;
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
            // Null and wrong-typed inputs both become null and go to the Error path.
            ParticleSystem psIn = ParticleSystemIn.Value as ParticleSystem;
            if (psIn == null)
            {
                // Written before the trigger so Error handlers can read it.
                errorMessage.Value = "ParticleSystem Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            // All three inputs must hold exactly float, bool and bool. A null or differently typed
            // value throws on unboxing before Simulate runs, so no output is updated.
            psIn.Simulate ((float) tIn.Value, (bool) withChildrenIn.Value, (bool) restartIn.Value);
            
            // The outputs are assigned only after Simulate returns, so they reflect values that
            // were actually applied.
            tOut.Value = tIn.Value;
            withChildrenOut.Value = withChildrenIn.Value;
            restartOut.Value = restartIn.Value;
            // The instance is exposed for chaining further effect blocks.
            result.Value = psIn;
            ActivateTrigger ();            
        }
    }
}
