/*
 * Runs Physics2D.OverlapCircleNonAlloc with a center, radius, supplied collider array and layer
 * mask, testing every depth. The hits fill the array from resultsIn, their count is written to
 * result, and all four inputs are mirrored to outputs before the triggers fire.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "OverlapCircleNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do" )]
	[VisualLogicBlockDescription( "Physics2D.OverlapCircleNonAlloc()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - results (Collider2D[])\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - results (Collider2D[])\r\n - layerMask (Int32)\r\n - result (Int32)\r\n" )]
	public class Physics2DOverlapCircleNonAllocDo2 : LogicBlock
	{
		public Variable pointIn;
		public Variable pointOut;
		[Parameter( VariableType.Input, typeof(float), Name = "radius" )]
		public Variable radiusIn;
		[Parameter( VariableType.Output, typeof(float), Name = "radius" )]
		public Variable radiusOut;
		public Variable resultsIn;
		public Variable resultsOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		[Parameter( VariableType.Output, typeof(int), Name = "result" )]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );

		}

		[EntryTrigger]
		public void In()
		{
			// Read only the first result entries of the array; a count of 0 means no collider
			// overlapped.
			result.Value = Physics2D.OverlapCircleNonAlloc( (Vector2)pointIn.Value, (float)radiusIn.Value, (Collider2D[])resultsIn.Value, (int)layerMaskIn.Value );
			pointOut.Value = pointIn.Value;
			radiusOut.Value = radiusIn.Value;
			// resultsOut receives the array value just handed to the query, so downstream blocks
			// see the buffer the count refers to.
			resultsOut.Value = resultsIn.Value;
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
