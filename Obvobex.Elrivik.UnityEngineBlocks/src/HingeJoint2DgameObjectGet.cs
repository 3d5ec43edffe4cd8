/*
 * Reads the gameObject a HingeJoint2D is attached to, for use by later blocks in a logic graph. In
 * routes a missing joint to Error with a message, and otherwise writes the GameObject out and
 * fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete()]
	[VisualLogicBlock("gameObject", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of HingeJoint2D")]
	public class HingeJoint2DgameObjectGet : LogicBlock
	{
		public Variable HingeJoint2DIn;

		[Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;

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
			// A value of another type becomes null through the as cast and so also reaches the
			// Error branch.
			HingeJoint2D hingeJoint2DInLocal = (HingeJoint2DIn.Value as HingeJoint2D);

			bool isNotNull = (hingeJoint2DInLocal != null);

			if(!isNotNull)
			{
				errorMessage.Value = "HingeJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				gameobjectOut.Value = hingeJoint2DInLocal.gameObject;
				ActivateTrigger();
				return;
			}
		}
	}
}
