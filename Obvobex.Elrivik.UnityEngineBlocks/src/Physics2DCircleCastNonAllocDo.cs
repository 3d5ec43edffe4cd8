/*
 * Sweeps a circle via Physics2D.CircleCastNonAlloc when In fires and writes the hits into the
 * caller's RaycastHit2D array instead of allocating a new one. It then puts the hit count in
 * result, copies all eight inputs to their outputs and activates the triggers. The same array
 * reference goes in through resultsIn and out through resultsOut, so readers downstream see the
 * hits this call wrote.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Physics2D.CircleCastNonAlloc()

Input parameters:
 - origin (Vector2)
 - radius (Single)
 - direction (Vector2)
 - results (RaycastHit2D[])
 - distance (Single)
 - layerMask (Int32)
 - minDepth (Single)
 - maxDepth (Single)

Output parameters:
 - origin (Vector2)
 - radius (Single)
 - direction (Vector2)
 - results (RaycastHit2D[])
 - distance (Single)
 - layerMask (Int32)
 - minDepth (Single)
 - maxDepth (Single)
 - result (Int32)
")]
	[VisualLogicBlock(@"CircleCastNonAlloc", @"UnityEngine/Physics2D", ParentName=@"Physics2D Do")]
	public class Physics2DCircleCastNonAllocDo : LogicBlock
	{
		public Variable originIn;
		public Variable originOut;
		[Parameter(VariableType.Input, typeof(float), Name=@"radius")]
		public Variable radiusIn;
		[Parameter(VariableType.Output, typeof(float), Name=@"radius")]
		public Variable radiusOut;
		public Variable directionIn;
		public Variable directionOut;
		public Variable resultsIn;
		public Variable resultsOut;
		[Parameter(VariableType.Input, typeof(float), Name=@"distance")]
		public Variable distanceIn;
		[Parameter(VariableType.Output, typeof(float), Name=@"distance")]
		public Variable distanceOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		public Variable minDepthIn;
		public Variable minDepthOut;
		public Variable maxDepthIn;
		public Variable maxDepthOut;
		/// <summary>
		/// Number of hits written. It is at most the array length, so a 4-slot array with 6
		/// colliders in the path gives 4, and 0 means no hit.
		/// </summary>
		[Parameter(VariableType.Output, typeof(int), Name=@"result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger()]
		public void In( )
		{
			// Slots at index result and beyond are not written by this call and may hold older
			// hits. minDepth and maxDepth keep only colliders whose Z lies within that range.
			result.Value = Physics2D.CircleCastNonAlloc( (Vector2)originIn.Value, (float)radiusIn.Value, (Vector2)directionIn.Value, (RaycastHit2D[])resultsIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value, (float)minDepthIn.Value, (float)maxDepthIn.Value );
			originOut.Value = originIn.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			resultsOut.Value = resultsIn.Value;
			distanceOut.Value = distanceIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			maxDepthOut.Value = maxDepthIn.Value;
			ActivateTrigger( );
			ActivateCustomTriggers( );
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
