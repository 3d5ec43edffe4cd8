/*
 * Getter block that copies the tag of a ConstantForce into tagOut, or fires Error with
 * errorMessage set when ConstantForceIn holds no usable instance.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("Return tag (String) property of ConstantForce")]
	[VisualLogicBlock("tag", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
	public class ConstantForcetagGet : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ConstantForce constantForce = ConstantForceIn.Value as ConstantForce;
			// isNotNull is computed once and used by both branches, so exactly one of them runs on
			// each call.
			bool isNotNull = ((UnityEngine.Object)constantForce != (UnityEngine.Object)null);
			if (!isNotNull)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// Unity keeps tags per GameObject, so this is the tag of the GameObject the
				// ConstantForce belongs to.
				tagOut.Value = constantForce.tag;
				ActivateTrigger();
			}
		}
	}
}
