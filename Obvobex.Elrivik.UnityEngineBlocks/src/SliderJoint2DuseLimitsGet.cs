/*
 * Reads and writes the useLimits switch of a SliderJoint2D. The Get block boxes the current bool
 * into uselimitsOut. The Set block unboxes the incoming value, stores it on the joint and forwards
 * the same component through SliderJoint2DOut, so further setters can act on it. Either block
 * sends a null, destroyed or wrong-typed joint input to the Error trigger with a message before
 * touching any other output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//
// Version 1.0.0
//

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("useLimits", "UnityEngine/SliderJoint2D", ParentName = "SliderJoint2D Get")]
    [VisualLogicBlockDescription("Return useLimits (Boolean) property of SliderJoint2D")]
    public class SliderJoint2DuseLimitsGet : LogicBlock
    {
        public Variable SliderJoint2DIn;
        public Variable uselimitsOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            var sliderJoint2D = SliderJoint2DIn.Value as SliderJoint2D;

            Boolean isNotNull = (sliderJoint2D) != null;

            if (false == isNotNull)
            {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (isNotNull)
            {
                uselimitsOut.Value = sliderJoint2D.useLimits;
                ActivateTrigger();
            }
        }
    }

    [VisualLogicBlock("useLimits", "UnityEngine/SliderJoint2D", ParentName = "SliderJoint2D Set")]
    [VisualLogicBlockDescription("Sets useLimits (Boolean) property of SliderJoint2D")]
    public class SliderJoint2DuseLimitsSet : LogicBlock
    {
        public Variable SliderJoint2DIn;
        /// <summary>
        /// Must hold a boxed bool; a null or non-bool value throws at the cast instead of reaching
        /// Error.
        /// </summary>
        public Variable useLimitsIn;
        /// <summary>
        /// Receives the joint only on success; after an Error it keeps whatever it held before.
        /// </summary>
        public Variable SliderJoint2DOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            var sliderJoint2D = SliderJoint2DIn.Value as SliderJoint2D;

            Boolean isNotNull = (sliderJoint2D) != null;

            if (false == isNotNull)
            {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (isNotNull)
            {
                // Turning this on makes the limits set through the limits block take effect;
                // turning it off keeps the stored limits but leaves them unused.
                sliderJoint2D.useLimits = (System.Boolean) useLimitsIn.Value;

                SliderJoint2DOut.Value = sliderJoint2D;

                ActivateTrigger();
            }
        }
    }
}
