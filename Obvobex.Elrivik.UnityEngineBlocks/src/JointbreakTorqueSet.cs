/*
 * Writes breakTorqueIn into the breakTorque of the Joint in JointIn, sends that Joint on through
 * JointOut and fires the normal trigger. A missing, destroyed or wrongly typed Joint sets
 * errorMessage and fires Error.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("breakTorque", "UnityEngine/Joint", ParentName = "Joint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets breakTorque (Single) property of Joint")]
	public class JointbreakTorqueSet : LogicBlock
	{
		public Variable JointIn;
		public Variable breakTorqueIn;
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
			// breakTorqueIn must hold a boxed float; a boxed int or double throws here before
			// JointOut is set.
			obj.breakTorque = (float)breakTorqueIn.Value;
			JointOut.Value = obj;
			ActivateTrigger();
			return;
	}
		}

	}
}
