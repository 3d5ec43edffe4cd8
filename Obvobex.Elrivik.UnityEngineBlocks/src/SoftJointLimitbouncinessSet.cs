/*
 * Sets bounciness on a copy of the input SoftJointLimit, outputs that copy and then fires the
 * triggers. SoftJointLimit is a struct, so the input variable still holds the old value and only
 * SoftJointLimitOut carries the change.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets bounciness (Single) property of SoftJointLimit")]
	[VisualLogicBlock("bounciness", "UnityEngine/SoftJointLimit", ParentName = "SoftJointLimit Set")]
	public class SoftJointLimitbouncinessSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(SoftJointLimit), Name = "SoftJointLimit")]
		public Variable SoftJointLimitIn;

		[Parameter(VariableType.In, typeof(float), Name = "bounciness")]
		public Variable bouncinessIn;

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
			// Unboxing requires an exact float. A boxed int or double in bouncinessIn throws
			// InvalidCastException, and a null value throws NullReferenceException.
			obj.bounciness = (float)this.bouncinessIn.Value;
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
