/*
 * Compares two AnimationCullingType values for equality and writes the bool to result. It fires
 * the unnamed trigger on a match and "FALSE" otherwise. Both inputs are unboxed, so each must hold
 * an AnimationCullingType, and a null input throws before result is written.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("Compare", "UnityEngine/[Enumerations]/AnimationCullingType", ParentName = "AnimationCullingType Do")]
	[VisualLogicBlockDescription ("Compares the two AnimationCullingType enumerations")]
	public class AnimationCullingTypeCompareDo : LogicBlock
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
			result.Value = (AnimationCullingType)lhs.Value == (AnimationCullingType)rhs.Value;
			if ((bool)result.Value) {
				ActivateTrigger ();
			} else {
				ActivateTrigger ("FALSE");
			}
		}
	}
}
