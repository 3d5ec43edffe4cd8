/*
 * Runs Physics2D.OverlapArea with the corners and a layer mask but no depth range, so Unity checks
 * every Z. The first collider found in the rectangle, or null, is written to result, and the three
 * inputs are mirrored to outputs before the triggers fire.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "OverlapArea", "UnityEngine/Physics2D", ParentName = "Physics2D Do" )]
	[VisualLogicBlockDescription( "Physics2D.OverlapArea()\r\n\r\nInput parameters:\r\n - pointA (Vector2)\r\n - pointB (Vector2)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - pointA (Vector2)\r\n - pointB (Vector2)\r\n - layerMask (Int32)\r\n - result (Collider2D)\r\n" )]
	public class Physics2DOverlapAreaDo2 : LogicBlock
	{
		public Variable pointAIn;
		public Variable pointAOut;
		public Variable pointBIn;
		public Variable pointBOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );

		}

		[EntryTrigger]
		public void In()
		{
			// layerMask is a bitmask of layer indices: layers 0 and 3 give 1 | 8 = 9.
			result.Value = Physics2D.OverlapArea( (Vector2)pointAIn.Value, (Vector2)pointBIn.Value, (int)layerMaskIn.Value );
			pointAOut.Value = pointAIn.Value;
			pointBOut.Value = pointBIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
