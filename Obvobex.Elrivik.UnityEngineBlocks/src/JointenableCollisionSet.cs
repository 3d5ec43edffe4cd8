/*
 * Writes enableCollisionIn into the enableCollision flag of the Joint in JointIn, hands the same
 * Joint on through JointOut and fires the normal trigger. Without a usable Joint it sets
 * errorMessage and fires Error.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("enableCollision", "UnityEngine/Joint", ParentName = "Joint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets enableCollision (Boolean) property of Joint")]
	public class JointenableCollisionSet : LogicBlock
	{
		public Variable JointIn;
		public Variable enableCollisionIn;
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
			// (bool) unboxes, so enableCollisionIn must hold a real bool; null or an int 1 throws
			// here rather than reaching the Error trigger.
			obj.enableCollision = (bool)enableCollisionIn.Value;
			JointOut.Value = obj;
			ActivateTrigger();
			return;
	}
		}

	}
}
