/*
 * Tests two TexGenMode values for equality, writes the bool to result, and fires the unnamed
 * trigger on a match or "FALSE" otherwise. Both inputs are unboxed, so each must hold a
 * TexGenMode, and a null input throws before result is written.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("Compare", "UnityEngine/[Enumerations]/TexGenMode", ParentName = "TexGenMode Do")]
	[VisualLogicBlockDescription ("Compares the two TexGenMode enumerations")]
	public class TexGenModeCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		[Parameter (VariableType.Output, typeof(System.Boolean), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}

		[EntryTrigger]
		public void In ()
		{
			result.Value = (TexGenMode)lhs.Value == (TexGenMode)rhs.Value;
			if ((bool)result.Value) {
				ActivateTrigger ();
			} else {
				ActivateTrigger ("FALSE");
			}
		}
	}
}
