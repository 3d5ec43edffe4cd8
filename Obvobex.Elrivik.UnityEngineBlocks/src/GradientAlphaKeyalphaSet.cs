/*
 * Returns a copy of a GradientAlphaKey with its alpha replaced by alphaIn, through
 * GradientAlphaKeyOut. The input variable is left as it was. It fires the default and custom
 * triggers and has no error path.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Sets alpha (Single) field of GradientAlphaKey")]
	[VisualLogicBlock("alpha", "UnityEngine/GradientAlphaKey", ParentName = "GradientAlphaKey Set")]
	public class GradientAlphaKeyalphaSet : LogicBlock
	{
		public Variable GradientAlphaKeyIn;

		public Variable alphaIn;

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
			// GradientAlphaKey is a struct, so this unboxes a copy. A null input throws
			// NullReferenceException, and a value of another type throws InvalidCastException.
			var source = (GradientAlphaKey)GradientAlphaKeyIn.Value;

			// Changes only the local copy, and alphaIn must hold a boxed float, or the cast
			// throws.
			source.alpha = (Single)alphaIn.Value;

			// Writing the copy out is the only way the new alpha leaves the block, because the
			// boxed input is never changed.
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
