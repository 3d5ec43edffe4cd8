/*
 * Runs Physics2D.OverlapCircleNonAlloc with a center, radius, supplied collider array, layer mask
 * and minDepth, leaving maxDepth at Unity's default of no upper bound. The hits are written into
 * the array from resultsIn and their count goes to result. Every input is then mirrored to its
 * output and the triggers fire.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( "Physics2D.OverlapCircleNonAlloc()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - results (Collider2D[])\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - results (Collider2D[])\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - result (Int32)\r\n" )]
	[VisualLogicBlock( "OverlapCircleNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do" )]
	public class Physics2DOverlapCircleNonAllocDo1 : LogicBlock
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
		public Variable minDepthIn;
		public Variable minDepthOut;
		[Parameter( VariableType.Output, typeof(int), Name = "result" )]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );

		}

		[EntryTrigger]
		public void In()
		{
			// With an 8-slot array and 3 overlapping colliders, slots 0 to 2 are filled and result
			// is 3. The array must be sized for the expected hits, because extra ones are dropped.
			result.Value = Physics2D.OverlapCircleNonAlloc( (Vector2)pointIn.Value, (float)radiusIn.Value, (Collider2D[])resultsIn.Value, (int)layerMaskIn.Value, (float)minDepthIn.Value );
			pointOut.Value = pointIn.Value;
			radiusOut.Value = radiusIn.Value;
			resultsOut.Value = resultsIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
