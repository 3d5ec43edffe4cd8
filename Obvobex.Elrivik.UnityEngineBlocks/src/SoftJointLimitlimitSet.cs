/*
 * Writes a new limit into a copy of the input SoftJointLimit, outputs that copy and then fires the
 * triggers. The struct in the input variable isn't modified, so later reads of SoftJointLimitIn
 * still give the old limit.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets limit (Single) property of SoftJointLimit")]
	[VisualLogicBlock("limit", "UnityEngine/SoftJointLimit", ParentName = "SoftJointLimit Set")]
	public class SoftJointLimitlimitSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(SoftJointLimit), Name = "SoftJointLimit")]
		public Variable SoftJointLimitIn;

		[Parameter(VariableType.In, typeof(float), Name = "limit")]
		public Variable limitIn;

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
			// A null input makes this unboxing throw, so no output is written and no trigger is
			// fired.
			SoftJointLimit obj = (SoftJointLimit)this.SoftJointLimitIn.Value;
			obj.limit = (float)this.limitIn.Value;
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
