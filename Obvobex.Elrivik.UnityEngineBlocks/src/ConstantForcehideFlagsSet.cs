/*
 * Setter block that writes hideFlagsIn to the hideFlags of a ConstantForce and passes the same
 * instance on through ConstantForceOut. A missing instance skips the write and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ConstantForce")]
	[Obsolete]
	[VisualLogicBlock("hideFlags", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Set")]
	public class ConstantForcehideFlagsSet : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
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
				// HideFlags is an enum, so this is an unboxing cast: a null hideFlagsIn throws
				// NullReferenceException before the instance is changed or ConstantForceOut is
				// written.
				constantForce.hideFlags = (HideFlags)hideFlagsIn.Value;
				ConstantForceOut.Value = constantForce;
				ActivateTrigger();
			}
		}
	}
}
