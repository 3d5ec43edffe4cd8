/*
 * On its entry trigger, reads the damper value of the input SoftJointLimit into the output and
 * then fires the triggers. Downstream blocks therefore see the value taken at that run.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return damper (Single) property of SoftJointLimit")]
	[VisualLogicBlock("damper", "UnityEngine/SoftJointLimit", ParentName = "SoftJointLimit Get")]
	public class SoftJointLimitdamperGet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(SoftJointLimit), Name = "SoftJointLimit")]
		public Variable SoftJointLimitIn;

		[Parameter(VariableType.Out, typeof(float), Name = "damper")]
		public Variable damperOut;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			SoftJointLimit obj = (SoftJointLimit)this.SoftJointLimitIn.Value;
			// The float is boxed into the output and stays there until the next run overwrites it.
			this.damperOut.Value = obj.damper;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
