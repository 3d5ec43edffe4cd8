/*
 * Looks up a Rigidbody component on the same GameObject as the given Joint and writes it to
 * rigidbodyOut, then fires the normal trigger. A null, destroyed or non-Joint input sets
 * errorMessage and fires Error.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// System.Obsolete makes the compiler warn wherever this class is referenced.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockAttribute("rigidbody", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
	[VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of Joint")]
	public class JointrigidbodyGet : LogicBlock
	{
		public Variable JointIn;

		[ParameterAttribute(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;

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
			// A GameObject without a Rigidbody yields null here, which goes out on the normal
			// trigger rather than Error.
			rigidbodyOut.Value = obj.GetComponent<Rigidbody>();
			ActivateTrigger();
			return;
	}
		}

	}
}
