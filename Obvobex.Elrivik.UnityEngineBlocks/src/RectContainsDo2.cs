/*
 * Tests a Vector3 against a Rect with the allowInverse option, stores the answer in result and
 * branches on it, passing the point and the flag through.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription(@"Rect.Contains()

Input parameters:
 - Rect Instance (Rect)
 - point (Vector3)
 - allowInverse (Boolean)

Output parameters:
 - point (Vector3)
 - allowInverse (Boolean)
 - result (Boolean)
")]
	[VisualLogicBlock("Contains", "UnityEngine/Rect", ParentName = "Rect Do")]
	public class RectContainsDo2 : LogicBlock
	{

		public Variable RectIn;

		public Variable pointIn;
		public Variable pointOut;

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
			// With allowInverse true, a rect of negative width or height is normalized before the
			// test. For x 10, width -10, height 10, the point (5,5) is outside when the flag is
			// false, since 5 is below xMin 10, and inside when it is true.
			result.Value = rectInstance.Contains((Vector3)pointIn.Value, (bool)allowInverseIn.Value);

			pointOut.Value = pointIn.Value;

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
