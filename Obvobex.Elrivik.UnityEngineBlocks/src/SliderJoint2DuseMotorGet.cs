/*
 * Reads and writes the useMotor switch of a SliderJoint2D. The Get block boxes the current bool
 * into usemotorOut. The Set block unboxes the incoming value, stores it on the joint and forwards
 * the same component through SliderJoint2DOut. A null, destroyed or wrong-typed joint input is
 * sent to the Error trigger with a message and leaves every other output untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//
// Version 1.0.0
//

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("useMotor", "UnityEngine/SliderJoint2D", ParentName = "SliderJoint2D Get")]
    [VisualLogicBlockDescription("Return useMotor (Boolean) property of SliderJoint2D")]
    public class SliderJoint2DuseMotorGet : LogicBlock
    {
        public Variable SliderJoint2DIn;
        public Variable usemotorOut;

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
                usemotorOut.Value = sliderJoint2D.useMotor;
                ActivateTrigger();
            }
        }
    }

    [VisualLogicBlock("useMotor", "UnityEngine/SliderJoint2D", ParentName = "SliderJoint2D Set")]
    [VisualLogicBlockDescription("Sets useMotor (Boolean) property of SliderJoint2D")]
    public class SliderJoint2DuseMotorSet : LogicBlock
    {
        public Variable SliderJoint2DIn;
        /// <summary>
        /// Must hold a boxed bool; null or any other type throws at the cast rather than reaching
        /// Error.
        /// </summary>
        public Variable useMotorIn;
        /// <summary>
        /// Written only on success, so after an Error it keeps its previous value.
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
                // When true, the joint is driven by the motor settings stored through the motor
                // block; when false, those settings stay stored but are not applied.
                sliderJoint2D.useMotor = (System.Boolean) useMotorIn.Value;

                SliderJoint2DOut.Value = sliderJoint2D;

                ActivateTrigger();
            }
        }
    }
}
