/*
 * Reads the bounciness of a SoftJointLimit when the entry trigger fires, stores it in the output
 * and then fires the triggers. Unlike the on-request getters, this output keeps the value from the
 * last run until In is called again.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return bounciness (Single) property of SoftJointLimit")]
	[VisualLogicBlock("bounciness", "UnityEngine/SoftJointLimit", ParentName = "SoftJointLimit Get")]
	public class SoftJointLimitbouncinessGet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(SoftJointLimit), Name = "SoftJointLimit")]
		public Variable SoftJointLimitIn;

		[Parameter(VariableType.Out, typeof(float), Name = "bounciness")]
		public Variable bouncinessOut;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A null input value makes this unboxing cast throw, so no output is written.
			SoftJointLimit obj = (SoftJointLimit)this.SoftJointLimitIn.Value;
			this.bouncinessOut.Value = obj.bounciness;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
