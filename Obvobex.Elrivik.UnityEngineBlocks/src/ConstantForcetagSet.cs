/*
 * Setter block that assigns tagIn as the tag of a ConstantForce, then writes the same instance to
 * ConstantForceOut and calls ActivateTrigger. A missing instance sets errorMessage and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets tag (String) property of ConstantForce")]
	[Obsolete]
	[VisualLogicBlock("tag", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Set")]
	public class ConstantForcetagSet : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;
		public Variable ConstantForceOut;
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
			bool isNotNull = ((UnityEngine.Object)constantForce != (UnityEngine.Object)null);
			if (!isNotNull)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// Unity throws when the tag is not defined in the project's tag list; since that
				// happens before ConstantForceOut is written, no output changes and no trigger
				// fires.
				constantForce.tag = (string)tagIn.Value;
				ConstantForceOut.Value = constantForce;
				ActivateTrigger();
			}
		}
	}
}
