/*
 * Runs Physics2D.OverlapCircleNonAlloc with a center, radius, supplied collider array, layer mask
 * and depth range. Instead of allocating, Unity writes the hits into the array from resultsIn and
 * returns how many it stored, and that count goes to result. Each input, the array included, is
 * then passed to its output before the triggers fire.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( "Physics2D.OverlapCircleNonAlloc()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - results (Collider2D[])\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - results (Collider2D[])\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n - result (Int32)\r\n" )]
	[VisualLogicBlock( "OverlapCircleNonAlloc", "UnityEngine/Physics2D", ParentName = "Physics2D Do" )]
	public class Physics2DOverlapCircleNonAllocDo : LogicBlock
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
		public Variable maxDepthIn;
		public Variable maxDepthOut;
		/// <summary>
		/// result is declared as an int because this variant returns a count, not colliders.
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
			// The count is capped at the array length. For example, a 4-slot array with 6
			// overlapping colliders yields 4, and only the first result slots hold this call's
			// hits.
			result.Value = Physics2D.OverlapCircleNonAlloc( (Vector2)pointIn.Value, (float)radiusIn.Value, (Collider2D[])resultsIn.Value, (int)layerMaskIn.Value, (float)minDepthIn.Value, (float)maxDepthIn.Value );
			pointOut.Value = pointIn.Value;
			radiusOut.Value = radiusIn.Value;
			resultsOut.Value = resultsIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			maxDepthOut.Value = maxDepthIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
