/*
 * Sets the autoConfigureConnectedAnchor flag on the Joint from JointIn, forwards that Joint
 * through JointOut and fires the normal trigger. A null, destroyed or non-Joint input sets
 * errorMessage and fires Error instead.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("autoConfigureConnectedAnchor", "UnityEngine/Joint", ParentName = "Joint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets autoConfigureConnectedAnchor (Boolean) property of Joint")]
	public class JointautoConfigureConnectedAnchorSet : LogicBlock
	{
		public Variable JointIn;
		public Variable autoConfigureConnectedAnchorIn;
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
			// (bool) unboxes, so autoConfigureConnectedAnchorIn must hold a real bool; null or a
			// string such as "true" throws here rather than reaching the Error trigger.
			obj.autoConfigureConnectedAnchor = (bool)autoConfigureConnectedAnchorIn.Value;
			JointOut.Value = obj;
			ActivateTrigger();
			return;
	}
		}

	}
}
