/*
 * Reads and writes the motor settings of a SliderJoint2D. JointMotor2D is a struct, so the Get
 * block outputs a copy. Changing its speed or force affects the joint only after the altered value
 * is sent through the Set block, which assigns it to the component and passes the component on via
 * SliderJoint2DOut. Null, destroyed or wrong-typed inputs go to Error with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//
// Version 1.0.0
//

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("motor", "UnityEngine/SliderJoint2D", ParentName = "SliderJoint2D Get")]
    [VisualLogicBlockDescription("Return motor (JointMotor2D) property of SliderJoint2D")]
    public class SliderJoint2DmotorGet : LogicBlock
    {
        public Variable SliderJoint2DIn;
        public Variable motorOut;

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
                // Boxing copies the struct into the untyped output, so later edits to the joint do
                // not change it.
                motorOut.Value = sliderJoint2D.motor;
                ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Sets motor (JointMotor2D) property of SliderJoint2D")]
    [VisualLogicBlock("motor", "UnityEngine/SliderJoint2D", ParentName = "SliderJoint2D Set")]
    public class SliderJoint2DmotorSet : LogicBlock
    {
        public Variable SliderJoint2DIn;
        /// <summary>
        /// Expects a boxed JointMotor2D; a null value makes the unboxing cast in In() throw.
        /// </summary>
        public Variable motorIn;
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
                // The whole motor struct is replaced in one assignment; whether the motor actually
                // drives the joint is governed separately by useMotor.
                sliderJoint2D.motor = (UnityEngine.JointMotor2D) motorIn.Value;

                SliderJoint2DOut.Value = sliderJoint2D;

                ActivateTrigger();
            }
        }
    }
}
