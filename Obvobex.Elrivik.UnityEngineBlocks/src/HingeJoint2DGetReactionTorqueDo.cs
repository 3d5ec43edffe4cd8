/*
 * Exposes HingeJoint2D.GetReactionTorque as a visual logic block. In takes the joint and a float
 * time step, stores the reaction torque for that step in result and the same step in timeStepOut,
 * then fires the parameterless trigger. A null or destroyed joint sets the error message and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetReactionTorque", "UnityEngine/HingeJoint2D", ParentName = "HingeJoint2D Do")]
    [VisualLogicBlockDescription("HingeJoint2D.GetReactionTorque()\r\n\r\nInput parameters:\r\n - HingeJoint2D Instance (HingeJoint2D)\r\n - timeStep (Single)\r\n\r\nOutput parameters:\r\n - timeStep (Single)\r\n - result (Single)\r\n")]
	public class HingeJoint2DGetReactionTorqueDo : LogicBlock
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



            result.Value = hingeJoint2DInLocal.GetReactionTorque((float)timeStepIn.Value);

            // Passing the input through lets later blocks reuse the time step without reconnecting
            // to its source.
            timeStepOut.Value = timeStepIn.Value;

            ActivateTrigger();
		}
	}
}
