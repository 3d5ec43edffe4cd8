/*
 * Returns a copy of a JointAngleLimits2D with max replaced by maxIn, through
 * JointAngleLimits2DOut. The input variable is left as it was, and nothing here checks the inputs.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Sets max (Single) property of JointAngleLimits2D")]
	[VisualLogicBlock("max", "UnityEngine/JointAngleLimits2D", ParentName = "JointAngleLimits2D Set")]
	public class JointAngleLimits2DmaxSet : LogicBlock
	{
		public Variable JointAngleLimits2DIn;

		[Parameter(VariableType.In, typeof(Single), Name = "max")] 
		public Variable maxIn;

		public Variable JointAngleLimits2DOut;

		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// Unboxing gives a local copy of the struct. A null input throws
			// NullReferenceException, and a value of another type throws InvalidCastException.
			var source = (JointAngleLimits2D)JointAngleLimits2DIn.Value;

			// Only the copy is changed. maxIn must hold a boxed float, so for example a boxed
			// double 90.0 throws InvalidCastException.
			source.max = (Single)maxIn.Value;

			// The new max leaves the block only through this output, since the boxed input is
			// untouched.
			JointAngleLimits2DOut.Value = source;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
