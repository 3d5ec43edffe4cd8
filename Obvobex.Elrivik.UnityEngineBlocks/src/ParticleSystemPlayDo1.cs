using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ParticleSystem.Play method wrapper.
    /// </summary>
    /// <remarks>
    /// \htmlinclude Play1.html
    /// </remarks>
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.Play()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - withChildren (Boolean)

Output parameters:
 - withChildren (Boolean)
")]
    [VisualLogicBlockAttribute("Play", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    public class ParticleSystemPlayDo1 : LogicBlock 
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
        /// Play method of particle system instance.
        /// </summary>
        [EntryTriggerAttribute] 
        public void In ()
        {
            // Null and wrong-typed inputs are both reported as a missing instance.
            ParticleSystem psIn = ParticleSystemIn.Value as ParticleSystem;
            if (psIn == null)
            {
                // Written before the trigger so Error handlers can read it.
                errorMessage.Value = "ParticleSystem Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            // withChildren must hold a boxed bool. Null or another type throws here, before any
            // output is set.
            psIn.Play ((bool) withChildrenIn.Value);
            
            // The flag is echoed only after the call succeeds.
            withChildrenOut.Value = withChildrenIn.Value;
            result.Value = psIn;
            ActivateTrigger ();            
        }
    }
}
