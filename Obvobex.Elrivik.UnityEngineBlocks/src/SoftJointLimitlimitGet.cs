/*
 * When entered, copies the limit field of the input SoftJointLimit into the output and then fires
 * the triggers. The output keeps that value until the next run.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return limit (Single) property of SoftJointLimit")]
	[VisualLogicBlock("limit", "UnityEngine/SoftJointLimit", ParentName = "SoftJointLimit Get")]
	public class SoftJointLimitlimitGet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(SoftJointLimit), Name = "SoftJointLimit")]
		public Variable SoftJointLimitIn;

		[Parameter(VariableType.Out, typeof(float), Name = "limit")]
		public Variable limitOut;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			SoftJointLimit obj = (SoftJointLimit)this.SoftJointLimitIn.Value;
			// The value is read from an unboxed copy, so a new value placed in the input doesn't
			// reach this output until In runs again.
			this.limitOut.Value = obj.limit;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
