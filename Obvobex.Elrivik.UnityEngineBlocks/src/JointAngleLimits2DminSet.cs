/*
 * Returns a copy of a JointAngleLimits2D with min replaced by minIn, through
 * JointAngleLimits2DOut. The block has no error path, so bad inputs throw.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Sets min (Single) property of JointAngleLimits2D")]
	[VisualLogicBlock("min", "UnityEngine/JointAngleLimits2D", ParentName = "JointAngleLimits2D Set")]
	public class JointAngleLimits2DminSet : LogicBlock
	{
		public Variable JointAngleLimits2DIn;

		[Parameter(VariableType.In, typeof(Single), Name = "min")] 
		public Variable minIn;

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
			// Unboxing yields a local copy of the struct. A null input throws
			// NullReferenceException, and a value of another type throws InvalidCastException.
			var source = (JointAngleLimits2D)JointAngleLimits2DIn.Value;

			// Only the copy changes. minIn must hold a boxed float, or the cast throws
			// InvalidCastException.
			source.min = (Single)minIn.Value;

			// Writing the copy out is how the new min reaches later blocks, because
			// JointAngleLimits2DIn keeps its old value.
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
