/*
 * Gives the Transform of the GameObject that holds the given Joint on transformOut and fires the
 * normal trigger. A null, destroyed or non-Joint input sets errorMessage and fires Error instead.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// System.Obsolete makes the compiler warn wherever this class is referenced.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlockAttribute("transform", "UnityEngine/Joint", ParentName = "[Inherited] Joint Get")]
	[VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of Joint")]
	public class JointtransformGet : LogicBlock
	{
		public Variable JointIn;

		[ParameterAttribute(VariableType.Output, typeof(Transform), Name = "transform")]
		public Variable transformOut;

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
			// Every GameObject has a Transform, so once the Error branch is skipped this output is
			// never null.
			transformOut.Value = obj.gameObject.transform;
			ActivateTrigger();
			return;
	}
		}

	}
}
