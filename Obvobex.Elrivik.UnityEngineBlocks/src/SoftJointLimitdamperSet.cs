/*
 * Replaces damper on a copy of the input SoftJointLimit and passes the copy out before firing the
 * triggers. The struct held by the input variable keeps its former damper.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets damper (Single) property of SoftJointLimit")]
	[VisualLogicBlock("damper", "UnityEngine/SoftJointLimit", ParentName = "SoftJointLimit Set")]
	public class SoftJointLimitdamperSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(SoftJointLimit), Name = "SoftJointLimit")]
		public Variable SoftJointLimitIn;

		[Parameter(VariableType.In, typeof(float), Name = "damper")]
		public Variable damperIn;

		[Parameter(VariableType.Out, typeof(SoftJointLimit), Name = "SoftJointLimit")]
		public Variable SoftJointLimitOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			SoftJointLimit obj = (SoftJointLimit)this.SoftJointLimitIn.Value;
			// Any float is accepted here, negatives included, because no range check is made.
			obj.damper = (float)this.damperIn.Value;
			// Writing the output before the triggers lets the blocks that run next read the
			// updated limit.
			this.SoftJointLimitOut.Value = obj;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
