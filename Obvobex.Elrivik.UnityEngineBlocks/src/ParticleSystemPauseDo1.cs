using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ParticleSystem.Pause method wrapper.
    /// </summary>
    /// <remarks>
    /// \htmlinclude Pause1.html
    /// </remarks>
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.Pause()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - withChildren (Boolean)

Output parameters:
 - withChildren (Boolean)
")]
    [VisualLogicBlockAttribute("Pause", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    public class ParticleSystemPauseDo1 : LogicBlock 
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
        /// Pause method of particle system instance.
        /// </summary>
        [EntryTriggerAttribute] 
        public void In ()
        {
            // Null and wrong-typed inputs are reported the same way.
            ParticleSystem psIn = ParticleSystemIn.Value as ParticleSystem;
            if (psIn == null)
            {
                // Written before Error fires so the message is readable there.
                errorMessage.Value = "ParticleSystem Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            // withChildren must be a boxed bool; anything else throws before outputs change.
            psIn.Pause ((bool) withChildrenIn.Value);
            
            // The flag is echoed only after Pause returns.
            withChildrenOut.Value = withChildrenIn.Value;
            result.Value = psIn;
            ActivateTrigger ();            
        }
    }
}
