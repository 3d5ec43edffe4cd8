/*
 * Reads the min of a JointAngleLimits2D into minOut when the block is entered. It then fires the
 * default trigger and the custom triggers, and it does not check its input.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return min (Single) property of JointAngleLimits2D")]
	[VisualLogicBlock("min", "UnityEngine/JointAngleLimits2D", ParentName = "JointAngleLimits2D Get")]
	public class JointAngleLimits2DminGet : LogicBlock
	{
		public Variable JointAngleLimits2DIn;

		[Parameter(VariableType.Out, typeof(Single), Name = "min")] 
		public Variable minOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// An unboxing cast: a null input throws NullReferenceException, and anything other
			// than a boxed JointAngleLimits2D throws InvalidCastException.
			var source = (JointAngleLimits2D)JointAngleLimits2DIn.Value;

			minOut.Value = source.min;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns true in every case, and In fires ActivateCustomTriggers after the default
		/// trigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
