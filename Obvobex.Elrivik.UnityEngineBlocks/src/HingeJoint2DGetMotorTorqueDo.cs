/*
 * Exposes HingeJoint2D.GetMotorTorque as a visual logic block. In checks the joint, asks it for
 * the motor torque at the given time step, writes that float to result and echoes the time step to
 * timeStepOut, then fires the parameterless trigger. A missing joint routes to Error with a
 * message.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetMotorTorque", "UnityEngine/HingeJoint2D", ParentName = "HingeJoint2D Do")]
    [VisualLogicBlockDescription("HingeJoint2D.GetMotorTorque()\r\n\r\nInput parameters:\r\n - HingeJoint2D Instance (HingeJoint2D)\r\n - timeStep (Single)\r\n\r\nOutput parameters:\r\n - timeStep (Single)\r\n - result (Single)\r\n")]
	public class HingeJoint2DGetMotorTorqueDo : LogicBlock
	{
        public Variable HingeJoint2DIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


        public Variable timeStepIn;


        public Variable timeStepOut;

        public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            HingeJoint2D hingeJoint2DInLocal = HingeJoint2DIn.Value as HingeJoint2D;

			if(hingeJoint2DInLocal == null)
			{
				errorMessage.Value = "HingeJoint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}



            // The unboxing cast needs a boxed float, so a boxed double or int in timeStepIn throws
            // InvalidCastException before result is written.
            result.Value = hingeJoint2DInLocal.GetMotorTorque((float)timeStepIn.Value);

            timeStepOut.Value = timeStepIn.Value;

            ActivateTrigger();
		}
	}
}
