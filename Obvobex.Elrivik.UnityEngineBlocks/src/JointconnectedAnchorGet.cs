/*
 * Copies the connectedAnchor Vector3 of a Joint to connectedanchorOut when In fires and continues
 * on the normal trigger. A null, destroyed or non-Joint input sets errorMessage and fires Error,
 * leaving the output unchanged.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("connectedAnchor", "UnityEngine/Joint", ParentName = "Joint Get")]
	[VisualLogicBlockDescriptionAttribute("Return connectedAnchor (Vector3) property of Joint")]
	public class JointconnectedAnchorGet : LogicBlock
	{
		public Variable JointIn;

		public Variable connectedanchorOut;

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
			// Both a null input and one of another type become null here, so both report the same
			// NULL message.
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
			connectedanchorOut.Value = obj.connectedAnchor;
			ActivateTrigger();
			return;
	}
		}

	}
}
