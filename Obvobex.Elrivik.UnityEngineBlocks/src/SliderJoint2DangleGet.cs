/*
 * Reads and writes SliderJoint2D.angle from visual logic. Both blocks cast the untyped input to
 * SliderJoint2D; when that fails, they set an error text and fire Error. The Set block stores the
 * incoming float on the live component and passes the same component on through SliderJoint2DOut,
 * so a chain of setters can keep working on it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//
// Version 1.0.0
//

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("angle", "UnityEngine/SliderJoint2D", ParentName = "SliderJoint2D Get")]
    [VisualLogicBlockDescription("Return angle (Single) property of SliderJoint2D")]
    public class SliderJoint2DangleGet : LogicBlock
    {
        public Variable SliderJoint2DIn;

        [Parameter(VariableType.Out, typeof(float), Name = "angle")]
        public Variable angleOut;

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

            // isNotNull is false both for a null input and for a value that is not a SliderJoint2D.
            Boolean isNotNull = (sliderJoint2D) != null;

            // Unity's overloaded != operator also reports a destroyed joint as null, so that case
            // lands here too.
            if (false == isNotNull)
            {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (isNotNull)
            {
                // The float is boxed into the output, so later changes to the joint do not alter
                // what was read.
                angleOut.Value = sliderJoint2D.angle;
                ActivateTrigger();
            }
        }
    }

    [VisualLogicBlock("angle", "UnityEngine/SliderJoint2D", ParentName = "SliderJoint2D Set")]
    [VisualLogicBlockDescription("Sets angle (Single) property of SliderJoint2D")]
    public class SliderJoint2DangleSet : LogicBlock
    {
        public Variable SliderJoint2DIn;

        [Parameter(VariableType.In, typeof(float), Name = "angle")]
        public Variable angleIn;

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
                // The unboxing cast needs exactly a boxed float; a null, double or int value
                // throws instead of converting.
                sliderJoint2D.angle = (System.Single) angleIn.Value;

                // Hands on the same component reference rather than a copy, so downstream blocks
                // see the new angle.
                SliderJoint2DOut.Value = sliderJoint2D;

                ActivateTrigger();
            }
        }
    }
}
