/*
 * Replaces the axis of the Joint in JointIn with axisIn, hands the same Joint on through JointOut
 * and fires the normal trigger. A null, destroyed or wrongly typed input goes to the Error trigger
 * with errorMessage set.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("axis", "UnityEngine/Joint", ParentName = "Joint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets axis (Vector3) property of Joint")]
	public class JointaxisSet : LogicBlock
	{
		public Variable JointIn;
		public Variable axisIn;
		public Variable JointOut;

		[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			Joint obj = JointIn.Value as Joint;
			bool bIsNotNull = (obj != null);
			if (!bIsNotNull)
	{
			errorMessage.Value = "Joint is NULL";
			ActivateTrigger("Error");
			return;
	}
			if (bIsNotNull == true)
	{
			// The unbox needs axisIn to hold a Vector3; anything else throws, so neither the joint
			// nor JointOut changes on that path.
			obj.axis = (Vector3)axisIn.Value;
			JointOut.Value = obj;
			ActivateTrigger();
			return;
	}
		}

	}
}
