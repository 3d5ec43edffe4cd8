using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ParticleSystem.Stop method wrapper.
    /// </summary>
    /// <remarks>
    /// \htmlinclude Stop1.html
    /// </remarks>
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.Stop()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - withChildren (Boolean)

Output parameters:
 - withChildren (Boolean)
")]
    [VisualLogicBlockAttribute("Stop", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    public class ParticleSystemStopDo1 : LogicBlock 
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
        /// Input withChildrenIn.
        /// </summary>
        public Variable withChildrenIn;
        /// <summary>
        /// Output withChildrenOut.
        /// </summary>
        public Variable withChildrenOut;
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
            // A wrong type is treated the same as null.
            ParticleSystem psIn = ParticleSystemIn.Value as ParticleSystem;
            if (psIn == null)
            {
                // Written before the trigger so Error handlers can read it.
                errorMessage.Value = "ParticleSystem Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            // withChildren must be a boxed bool; null or another type throws on unboxing.
            psIn.Stop ((bool) withChildrenIn.Value);
            
            // Echoed after the call, so the output always matches what Stop received.
            withChildrenOut.Value = withChildrenIn.Value;
            result.Value = psIn;
            ActivateTrigger ();            
        }
    }
}
