/*
 * Sets the connectedBody of the Joint in JointIn from connectedBodyIn, passes that Joint on
 * through JointOut and fires the normal trigger. A null, destroyed or wrongly typed Joint sets
 * errorMessage and fires Error.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("connectedBody", "UnityEngine/Joint", ParentName = "Joint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets connectedBody (Rigidbody) property of Joint")]
	public class JointconnectedBodySet : LogicBlock
	{
		public Variable JointIn;
		public Variable connectedBodyIn;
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
			// This is a reference cast, so a null connectedBodyIn passes and sets connectedBody to
			// null, while a value that is not a Rigidbody throws InvalidCastException.
			obj.connectedBody = (Rigidbody)connectedBodyIn.Value;
			JointOut.Value = obj;
			ActivateTrigger();
			return;
	}
		}

	}
}
