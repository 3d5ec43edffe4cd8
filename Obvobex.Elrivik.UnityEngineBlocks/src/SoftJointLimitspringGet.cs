/*
 * On entry, copies the spring value of the input SoftJointLimit into the output and then fires the
 * triggers, so blocks wired after this one can read it.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return spring (Single) property of SoftJointLimit")]
	[VisualLogicBlock("spring", "UnityEngine/SoftJointLimit", ParentName = "SoftJointLimit Get")]
	public class SoftJointLimitspringGet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(SoftJointLimit), Name = "SoftJointLimit")]
		public Variable SoftJointLimitIn;

		[Parameter(VariableType.Out, typeof(float), Name = "spring")]
		public Variable springOut;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			SoftJointLimit obj = (SoftJointLimit)this.SoftJointLimitIn.Value;
			// The value is stored before triggering, so downstream blocks find springOut already
			// set once the triggers fire.
			this.springOut.Value = obj.spring;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
