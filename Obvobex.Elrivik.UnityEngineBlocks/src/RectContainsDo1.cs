/*
 * Tests whether a Vector3 lies inside a Rect and branches on the answer, firing the no-argument
 * trigger when true and FALSE otherwise, with the point passed through.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Contains", "UnityEngine/Rect", ParentName = "Rect Do")]
	[VisualLogicBlockDescription(@"Rect.Contains()

Input parameters:
 - Rect Instance (Rect)
 - point (Vector3)

Output parameters:
 - point (Vector3)
 - result (Boolean)
")]
	public class RectContainsDo1 : LogicBlock
	{

		public Variable RectIn;

		public Variable pointIn;
		public Variable pointOut;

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
			// Only x and y are tested and z is ignored, so (5,5,100) is inside a rect at 0,0 sized
			// 10 by 10.
			result.Value = rectInstance.Contains((Vector3)pointIn.Value);

			pointOut.Value = pointIn.Value;


			if((bool)result.Value)
			{
				ActivateTrigger ();
				return;
			}
			ActivateTrigger("FALSE");
		}
	}
}
