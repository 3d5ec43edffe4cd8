/*
 * Puts the Rigidbody that a Joint is attached to onto connectedbodyOut when In fires, then fires
 * the normal trigger. Only a null, destroyed or non-Joint input leads to errorMessage and the
 * Error trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("connectedBody", "UnityEngine/Joint", ParentName = "Joint Get")]
	[VisualLogicBlockDescriptionAttribute("Return connectedBody (Rigidbody) property of Joint")]
	public class JointconnectedBodyGet : LogicBlock
	{
		public Variable JointIn;

		public Variable connectedbodyOut;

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
			// connectedBody may itself be null; that null still goes out on the normal trigger,
			// not Error, so a reader must check it.
			connectedbodyOut.Value = obj.connectedBody;
			ActivateTrigger();
			return;
	}
		}

	}
}
