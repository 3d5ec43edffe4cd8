/*
 * Reads and writes the limits of a SliderJoint2D through visual blocks. JointTranslationLimits2D
 * is a struct, so the Get block hands out a copy. Edits to that copy reach the joint only when the
 * changed value is passed back through the Set block, which writes it onto the component and
 * forwards the component through SliderJoint2DOut. Both blocks send a null, destroyed or
 * wrong-typed input to Error with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//
// Version 1.0.0
//

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return limits (JointTranslationLimits2D) property of SliderJoint2D")]
    [VisualLogicBlock("limits", "UnityEngine/SliderJoint2D", ParentName = "SliderJoint2D Get")]
    public class SliderJoint2DlimitsGet : LogicBlock
    {
        public Variable SliderJoint2DIn;
        /// <summary>
        /// Untyped output that receives a boxed copy of the JointTranslationLimits2D.
        /// </summary>
        public Variable limitsOut;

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
                limitsOut.Value = sliderJoint2D.limits;
                ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Sets limits (JointTranslationLimits2D) property of SliderJoint2D")]
    [VisualLogicBlock("limits", "UnityEngine/SliderJoint2D", ParentName = "SliderJoint2D Set")]
    public class SliderJoint2DlimitsSet : LogicBlock
    {
        public Variable SliderJoint2DIn;
        /// <summary>
        /// Must carry a boxed JointTranslationLimits2D; the unboxing cast in In() throws on null or
        /// any other type.
        /// </summary>
        public Variable limitsIn;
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
                // The whole struct is assigned, so min and max are replaced together; to change
                // one, read the limits, modify the copy and feed it back here.
                sliderJoint2D.limits = (UnityEngine.JointTranslationLimits2D) limitsIn.Value;

                SliderJoint2DOut.Value = sliderJoint2D;

                ActivateTrigger();
            }
        }
    }
}
