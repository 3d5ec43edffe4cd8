/*
 * Looks up a Rigidbody2D component on the same GameObject as the given Joint and puts it on
 * rigidbody2dOut, then fires the normal trigger. A null, destroyed or non-Joint input sets
 * errorMessage and fires Error.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("rigidbody2D", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
	[VisualLogicBlockDescriptionAttribute("Return rigidbody2D (Rigidbody2D) property of Joint")]
	public class Jointrigidbody2DGet : LogicBlock
	{
		public Variable JointIn;

		[ParameterAttribute(VariableType.Output, typeof(Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;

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
			// GetComponent returns null when the object has no Rigidbody2D; that null still leaves
			// on the normal trigger, so only a missing Joint reaches Error.
			rigidbody2dOut.Value = obj.GetComponent<Rigidbody2D>();
			ActivateTrigger();
			return;
	}
		}

	}
}
