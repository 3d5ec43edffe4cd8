/*
 * Reads the hingeJoint property of a HingeJoint2D, which refers to a HingeJoint component on the
 * same GameObject. In routes a missing joint to Error with a message, and otherwise writes the
 * property to the output and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hingeJoint", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of HingeJoint2D")]
	[Obsolete()]
	public class HingeJoint2DhingeJointGet : LogicBlock
	{
		public Variable HingeJoint2DIn;

		[Parameter(VariableType.Out, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			HingeJoint2D hingeJoint2DInLocal = (HingeJoint2DIn.Value as HingeJoint2D);

			bool isNotNull = (hingeJoint2DInLocal != null);

			if(!isNotNull)
			{
				// The message is set before Error fires, so the Error branch can read why the
				// block failed.
				errorMessage.Value = "HingeJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				hingejointOut.Value = hingeJoint2DInLocal.hingeJoint;
				ActivateTrigger();
				return;
			}
		}
	}
}
