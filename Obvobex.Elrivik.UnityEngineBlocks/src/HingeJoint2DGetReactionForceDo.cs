/*
 * Exposes HingeJoint2D.GetReactionForce as a visual logic block. In reads the joint and a time
 * step, writes the Vector2 reaction force for that step to result, echoes the step to timeStepOut
 * and fires the parameterless trigger. Without a joint it writes an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetReactionForce", "UnityEngine/HingeJoint2D", ParentName = "HingeJoint2D Do")]
    [VisualLogicBlockDescription("HingeJoint2D.GetReactionForce()\r\n\r\nInput parameters:\r\n - HingeJoint2D Instance (HingeJoint2D)\r\n - timeStep (Single)\r\n\r\nOutput parameters:\r\n - timeStep (Single)\r\n - result (Vector2)\r\n")]
	public class HingeJoint2DGetReactionForceDo : LogicBlock
	{
        public Variable HingeJoint2DIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


        public Variable timeStepIn;


        public Variable timeStepOut;

        [Parameter(VariableType.Out, typeof(Vector2), Name = "result")]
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
				// The message is set before Error fires, and result and timeStepOut are not
				// written on this path.
				errorMessage.Value = "HingeJoint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}



            result.Value = hingeJoint2DInLocal.GetReactionForce((float)timeStepIn.Value);

            timeStepOut.Value = timeStepIn.Value;

            ActivateTrigger();
		}
	}
}
