/*
 * Returns a copy of a GradientAlphaKey with its time replaced by timeIn, through
 * GradientAlphaKeyOut. It fires the default and custom triggers and does not check its inputs.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Sets time (Single) field of GradientAlphaKey")]
	[VisualLogicBlock("time", "UnityEngine/GradientAlphaKey", ParentName = "GradientAlphaKey Set")]
	public class GradientAlphaKeytimeSet : LogicBlock
	{
		public Variable GradientAlphaKeyIn;

		[Parameter(VariableType.In, typeof(Single), Name = "time")] 
		public Variable timeIn;

		public Variable GradientAlphaKeyOut;

		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// Unboxing makes a local copy of the struct. A null input throws
			// NullReferenceException, and a value of another type throws InvalidCastException.
			var source = (GradientAlphaKey)GradientAlphaKeyIn.Value;

			// Only the copy changes. timeIn must hold a boxed float, or the cast throws
			// InvalidCastException.
			source.time = (Single)timeIn.Value;

			// The changed copy goes out here, while the value held in GradientAlphaKeyIn keeps its
			// old time.
			GradientAlphaKeyOut.Value = source;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
