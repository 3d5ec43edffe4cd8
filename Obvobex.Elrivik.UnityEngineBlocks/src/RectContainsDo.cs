/*
 * Tests whether a Vector2 lies inside a Rect and stores the answer in result. It fires the
 * no-argument trigger when true and FALSE otherwise, passing the point through.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription(@"Rect.Contains()

Input parameters:
 - Rect Instance (Rect)
 - point (Vector2)

Output parameters:
 - point (Vector2)
 - result (Boolean)
")]
	[VisualLogicBlock("Contains", "UnityEngine/Rect", ParentName = "Rect Do")]
	public class RectContainsDo : LogicBlock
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
			// Contains counts the min edges as inside and the max edges as outside. For a rect at
			// 0,0 sized 10 by 10, the point (0,5) gives true and (10,5) gives false.
			result.Value = rectInstance.Contains((Vector2)pointIn.Value);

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
