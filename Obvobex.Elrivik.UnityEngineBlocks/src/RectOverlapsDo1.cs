/*
 * Tests two Rects for overlap with the allowInverse option, stores the answer in result and
 * branches on it, passing other and the flag through.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Overlaps", "UnityEngine/Rect", ParentName = "Rect Do")]
	[VisualLogicBlockDescription(@"Rect.Overlaps()

Input parameters:
 - Rect Instance (Rect)
 - other (Rect)
 - allowInverse (Boolean)

Output parameters:
 - other (Rect)
 - allowInverse (Boolean)
 - result (Boolean)
")]
	public class RectOverlapsDo1 : LogicBlock
	{

		public Variable RectIn;

		public Variable otherIn;
		public Variable otherOut;

		public Variable allowInverseIn;
		public Variable allowInverseOut;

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
			// With allowInverse true, rects of negative width or height are normalized first. A
			// rect at 10,0 sized -10 by 10 overlaps one at 2,2 sized 2 by 2 only when the flag is
			// true.
			result.Value = rectInstance.Overlaps((Rect)otherIn.Value, (bool)allowInverseIn.Value);

			otherOut.Value = otherIn.Value;

			allowInverseOut.Value = allowInverseIn.Value;


			if((bool)result.Value)
			{
				ActivateTrigger ();
				return;
			}
			ActivateTrigger("FALSE");
		}
	}
}
