/*
 * Runs Physics2D.OverlapArea with only the two corner points, so Unity's default raycast layers
 * and unbounded depth apply. result receives the first overlapping collider or null, both points
 * are mirrored to outputs, and then the triggers fire.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "OverlapArea", "UnityEngine/Physics2D", ParentName = "Physics2D Do" )]
	[VisualLogicBlockDescription( "Physics2D.OverlapArea()\r\n\r\nInput parameters:\r\n - pointA (Vector2)\r\n - pointB (Vector2)\r\n\r\nOutput parameters:\r\n - pointA (Vector2)\r\n - pointB (Vector2)\r\n - result (Collider2D)\r\n" )]
	public class Physics2DOverlapAreaDo3 : LogicBlock
	{
		public Variable pointAIn;
		public Variable pointAOut;
		public Variable pointBIn;
		public Variable pointBOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );

		}

		[EntryTrigger]
		public void In()
		{
			// Corners (0,0) and (2,1) describe a 2 by 1 rectangle.
			result.Value = Physics2D.OverlapArea( (Vector2)pointAIn.Value, (Vector2)pointBIn.Value );
			pointAOut.Value = pointAIn.Value;
			pointBOut.Value = pointBIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
