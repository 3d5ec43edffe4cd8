/*
 * Casts a circle with Physics2D.CircleCastNonAlloc on the In entry trigger, filling the
 * RaycastHit2D array from resultsIn, storing the hit count in result, echoing the seven inputs to
 * the outputs and then activating the triggers; Exit is registered as an output trigger during
 * initialization.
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

Output parameters:
 - origin (Vector2)
 - radius (Single)
 - direction (Vector2)
 - results (RaycastHit2D[])
 - distance (Single)
 - layerMask (Int32)
 - minDepth (Single)
 - result (Int32)
")]
	[VisualLogicBlock(@"CircleCastNonAlloc", @"UnityEngine/Physics2D", ParentName=@"Physics2D Do")]
	public class Physics2DCircleCastNonAllocDo1 : LogicBlock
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
		/// <summary>
		/// Gets the very array that was passed in, not a copy, so its contents are the hits this
		/// call wrote.
		/// </summary>
		public Variable resultsOut;
		[Parameter(VariableType.Input, typeof(float), Name=@"distance")]
		public Variable distanceIn;
		[Parameter(VariableType.Output, typeof(float), Name=@"distance")]
		public Variable distanceOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		public Variable minDepthIn;
		public Variable minDepthOut;
		/// <summary>
		/// Count of hits placed in the array; with a 2-slot array it tops out at 2.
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
			// Only minDepth is passed, so the depth range is open above it. A resultsIn value that
			// is not a RaycastHit2D[] fails its cast here, before any output is set.
			result.Value = Physics2D.CircleCastNonAlloc( (Vector2)originIn.Value, (float)radiusIn.Value, (Vector2)directionIn.Value, (RaycastHit2D[])resultsIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value, (float)minDepthIn.Value );
			originOut.Value = originIn.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			resultsOut.Value = resultsIn.Value;
			distanceOut.Value = distanceIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			ActivateTrigger( );
			ActivateCustomTriggers( );
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
