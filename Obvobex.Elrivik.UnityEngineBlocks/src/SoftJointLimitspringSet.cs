/*
 * Sets spring on a copy of the input SoftJointLimit, passes that copy to SoftJointLimitOut and
 * then fires the triggers. The input variable keeps the unchanged struct.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets spring (Single) property of SoftJointLimit")]
	[VisualLogicBlock("spring", "UnityEngine/SoftJointLimit", ParentName = "SoftJointLimit Set")]
	public class SoftJointLimitspringSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(SoftJointLimit), Name = "SoftJointLimit")]
		public Variable SoftJointLimitIn;

		[Parameter(VariableType.In, typeof(float), Name = "spring")]
		public Variable springIn;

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
			// For example, an input limit with spring 0 and a springIn of 50 yields an output
			// limit with spring 50, while SoftJointLimitIn still reports 0.
			obj.spring = (float)this.springIn.Value;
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
