/*
 * Reads the max of a JointAngleLimits2D into maxOut when the block is entered. It then fires the
 * default trigger and the custom triggers, and it has no error branch.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return max (Single) property of JointAngleLimits2D")]
	[VisualLogicBlock("max", "UnityEngine/JointAngleLimits2D", ParentName = "JointAngleLimits2D Get")]
	public class JointAngleLimits2DmaxGet : LogicBlock
	{
		public Variable JointAngleLimits2DIn;

		[Parameter(VariableType.Out, typeof(Single), Name = "max")] 
		public Variable maxOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// JointAngleLimits2D is a struct, so this is an unboxing cast. A null input throws
			// NullReferenceException, and a value of another type throws InvalidCastException.
			var source = (JointAngleLimits2D)JointAngleLimits2DIn.Value;

			maxOut.Value = source.max;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns true for every instance, and In calls ActivateCustomTriggers after the default
		/// trigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
