/*
 * Getter block that outputs the hideFlags of a ConstantForce, boxed as a HideFlags value in
 * hideflagsOut. When the input instance is missing, it fires Error with a message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ConstantForce")]
	[VisualLogicBlock("hideFlags", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
	public class ConstantForcehideFlagsGet : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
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
			// Only this branch returns early; it writes errorMessage first, so the message is set
			// by the time Error is fired.
			if (!isNotNull)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				hideflagsOut.Value = constantForce.hideFlags;
				ActivateTrigger();
			}
		}
	}
}
