using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//
// Version 1.0.0
//

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Block that reads the motor struct. Because JointMotor2D is a value type, the output holds a
    /// boxed copy.
    /// </summary>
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
            var VisualScriptingModule__0 = SliderJoint2DIn.Value as SliderJoint2D;

            // A null input or a non-SliderJoint2D value both lead to the Error branch.
            Boolean Flag__1 = (VisualScriptingModule__0) != null;

            if (false == Flag__1)
            {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (Flag__1)
            {
                // Changing the boxed copy later does not affect the joint. Use the Set block to
                // apply changes.
                motorOut.Value = VisualScriptingModule__0.motor;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Block that assigns a whole JointMotor2D struct to the joint.
    /// </summary>
    [VisualLogicBlockDescription("Sets motor (JointMotor2D) property of SliderJoint2D")]
    [VisualLogicBlock("motor", "UnityEngine/SliderJoint2D", ParentName = "SliderJoint2D Set")]
    public class SliderJoint2DmotorSet : LogicBlock
    {
        public Variable SliderJoint2DIn;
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
            var VisualScriptingModule__0 = SliderJoint2DIn.Value as SliderJoint2D;

            Boolean Flag__1 = (VisualScriptingModule__0) != null;

            if (false == Flag__1)
            {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (Flag__1)
            {
                // The input must hold a boxed JointMotor2D. Null throws on unboxing.
                VisualScriptingModule__0.motor = (UnityEngine.JointMotor2D) motorIn.Value;

                // SliderJoint2DOut is set only after the property write succeeds.
                SliderJoint2DOut.Value = VisualScriptingModule__0;

                ActivateTrigger();
            }
        }
    }
}
