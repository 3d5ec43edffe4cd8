/*
 * Overwrites the position and size of a Rect with new left, top, width and height values and emits
 * the result. It passes the four inputs through, then fires the default and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Set", "UnityEngine/Rect", ParentName = "Rect Do")]
	[VisualLogicBlockDescription(@"Rect.Set()

Input parameters:
 - Rect Instance (Rect)
 - left (Single)
 - top (Single)
 - width (Single)
 - height (Single)

Output parameters:
 - left (Single)
 - top (Single)
 - width (Single)
 - height (Single)
")]
	public class RectSetDo : LogicBlock
	{

		public Variable RectIn;

		public Variable leftIn;
		public Variable leftOut;
		public Variable topIn;
		public Variable topOut;
		[Parameter (VariableType.Input, typeof(float), Name = "width")]
		public Variable widthIn;
		[Parameter (VariableType.Operational, typeof(float), Name = "width")]
		public Variable widthOut;
		[Parameter (VariableType.Input, typeof(float), Name = "height")]
		public Variable heightIn;
		[Parameter (VariableType.Operational, typeof(float), Name = "height")]
		public Variable heightOut;

		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// Unboxing makes a copy, so Set changes only this local Rect; the new rect reaches
			// later blocks through result, and RectIn keeps its old value. Set replaces all four
			// values, so the incoming rect affects nothing but must still hold a Rect for the
			// cast.
			UnityEngine.Rect rectInstance = ((Rect)RectIn.Value);
			rectInstance.Set ((float)leftIn.Value, (float)topIn.Value, (float)widthIn.Value, (float)heightIn.Value);

			leftOut.Value = leftIn.Value;

			topOut.Value = topIn.Value;

			widthOut.Value = widthIn.Value;

			heightOut.Value = heightIn.Value;

			result.Value = rectInstance;

			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
