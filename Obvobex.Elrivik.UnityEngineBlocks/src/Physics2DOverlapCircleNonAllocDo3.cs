/*
 * Runs Physics2D.OverlapCircleNonAlloc with only a center, radius and supplied collider array, so
 * default raycast layers and an unbounded depth range apply. The hits are written into the array
 * and the count goes to result. The point, radius and array are then passed to outputs before the
 * triggers fire.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "OverlapCircleNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do" )]
	[VisualLogicBlockDescription( "Physics2D.OverlapCircleNonAlloc()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - results (Collider2D[])\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - results (Collider2D[])\r\n - result (Int32)\r\n" )]
	public class Physics2DOverlapCircleNonAllocDo3 : LogicBlock
	{
		public Variable pointIn;
		public Variable pointOut;
		[Parameter( VariableType.Input, typeof(float), Name = "radius" )]
		public Variable radiusIn;
		[Parameter( VariableType.Output, typeof(float), Name = "radius" )]
		public Variable radiusOut;
		public Variable resultsIn;
		public Variable resultsOut;
		/// <summary>
		/// result is typed int to match the returned count.
		/// </summary>
		[Parameter( VariableType.Output, typeof(int), Name = "result" )]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );

		}

		[EntryTrigger]
		public void In()
		{
			// A zero-length array yields a count of 0 even when colliders overlap.
			result.Value = Physics2D.OverlapCircleNonAlloc( (Vector2)pointIn.Value, (float)radiusIn.Value, (Collider2D[])resultsIn.Value );
			pointOut.Value = pointIn.Value;
			radiusOut.Value = radiusIn.Value;
			resultsOut.Value = resultsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
