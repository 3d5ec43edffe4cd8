/*
 * Replaces the connectedAnchor of the Joint in JointIn with connectedAnchorIn, forwards that Joint
 * through JointOut and fires the normal trigger. Without a usable Joint it sets errorMessage and
 * fires Error.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("connectedAnchor", "UnityEngine/Joint", ParentName = "Joint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets connectedAnchor (Vector3) property of Joint")]
	public class JointconnectedAnchorSet : LogicBlock
	{
		public Variable JointIn;
		public Variable connectedAnchorIn;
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
			// This changes the live joint component, since obj is a reference. connectedAnchorIn
			// must hold a boxed Vector3; null or another type throws before JointOut is written.
			obj.connectedAnchor = (Vector3)connectedAnchorIn.Value;
			JointOut.Value = obj;
			ActivateTrigger();
			return;
	}
		}

	}
}
