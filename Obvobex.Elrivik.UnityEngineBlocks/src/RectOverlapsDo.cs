/*
 * Tests whether two Rects overlap and branches on the answer, firing the no-argument trigger when
 * true and FALSE otherwise, with other passed through.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription(@"Rect.Overlaps()

Input parameters:
 - Rect Instance (Rect)
 - other (Rect)

Output parameters:
 - other (Rect)
 - result (Boolean)
")]
	[VisualLogicBlock("Overlaps", "UnityEngine/Rect", ParentName = "Rect Do")]
	public class RectOverlapsDo : LogicBlock
	{

		public Variable RectIn;

		public Variable otherIn;
		public Variable otherOut;

		[Parameter(VariableType.Operational, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}

		[EntryTrigger]
		public void In ()
		{
			UnityEngine.Rect rectInstance = ((Rect)RectIn.Value);
			// The comparison is strict, so rects that only share an edge do not overlap: a rect at
			// 0,0 sized 10 by 10 and one at 10,0 sized 5 by 5 give false.
			result.Value = rectInstance.Overlaps((Rect)otherIn.Value);

			otherOut.Value = otherIn.Value;


			if((bool)result.Value)
			{
				ActivateTrigger ();
				return;
			}
			ActivateTrigger("FALSE");
		}
	}
}
