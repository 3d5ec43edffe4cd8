using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ParticleSystem.Simulate method wrapper.
    /// </summary>
    /// <remarks>
    /// \htmlinclude Simulate.html
    /// </remarks>
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.Simulate()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - t (Single)
 - withChildren (Boolean)

Output parameters:
 - t (Single)
 - withChildren (Boolean)
")]
    [VisualLogicBlockAttribute("Simulate", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    public class ParticleSystemSimulateDo : LogicBlock 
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
            // A wrong type and null are both handled by the error branch below.
            ParticleSystem psIn = ParticleSystemIn.Value as ParticleSystem;
            if (psIn == null)
            {
                // Set first so blocks on the Error trigger can read it.
                errorMessage.Value = "ParticleSystem Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            // The time is in seconds and must be stored as a float. A boxed double or int throws
            // InvalidCastException on unboxing, and a null withChildren value cannot be unboxed to
            // bool.
            psIn.Simulate ((float) tIn.Value, (bool) withChildrenIn.Value);
            
            // The inputs are echoed so a chain can reuse the same time step and flag.
            tOut.Value = tIn.Value;
            withChildrenOut.Value = withChildrenIn.Value;
            // The instance is returned so further calls can act on the same effect.
            result.Value = psIn;
            ActivateTrigger ();            
        }
    }
}
