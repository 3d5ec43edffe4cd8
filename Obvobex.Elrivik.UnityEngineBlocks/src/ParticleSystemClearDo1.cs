using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ParticleSystem.Clear method wrapper.
    /// </summary>
    /// <remarks>
    /// \htmlinclude Clear1.html
    /// </remarks>
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.Clear()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - withChildren (Boolean)

Output parameters:
 - withChildren (Boolean)
")]
    [VisualLogicBlockAttribute("Clear", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    public class ParticleSystemClearDo1 : LogicBlock 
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
        /// Clear method of particle system instance.
        /// </summary>
        [EntryTriggerAttribute] 
        public void In ()
        {
            // A wrong type becomes null here and goes to the error branch.
            ParticleSystem psIn = ParticleSystemIn.Value as ParticleSystem;
            if (psIn == null)
            {
                // Written before Error fires so handlers can read the reason.
                errorMessage.Value = "ParticleSystem Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            // withChildren must be a boxed bool; null or another type throws on unboxing.
            psIn.Clear ((bool) withChildrenIn.Value);
            
            // Echoed after the call, so the output matches what Clear received.
            withChildrenOut.Value = withChildrenIn.Value;
            result.Value = psIn;
            ActivateTrigger ();            
        }
    }
}
