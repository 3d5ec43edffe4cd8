/*
 * When In fires, calls Physics2D.CircleCastNonAlloc with origin, radius, direction, the results
 * array, distance and layerMask, stores how many hits were written in result, mirrors each input
 * to its output and activates the triggers; OnInitializeDefaultData registers Exit.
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

Output parameters:
 - origin (Vector2)
 - radius (Single)
 - direction (Vector2)
 - results (RaycastHit2D[])
 - distance (Single)
 - layerMask (Int32)
 - result (Int32)
")]
	[VisualLogicBlock(@"CircleCastNonAlloc", @"UnityEngine/Physics2D", ParentName=@"Physics2D Do")]
	public class Physics2DCircleCastNonAllocDo2 : LogicBlock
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
		/// <summary>
		/// Hit count from the cast, capped by the array length; entries at index result and above
		/// are left over from earlier use.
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
			// No depth bounds are passed, so colliders at any Z qualify. layerMask 5 (bits 0 and
			// 2) admits layers 0 and 2 only.
			result.Value = Physics2D.CircleCastNonAlloc( (Vector2)originIn.Value, (float)radiusIn.Value, (Vector2)directionIn.Value, (RaycastHit2D[])resultsIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value );
			originOut.Value = originIn.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			resultsOut.Value = resultsIn.Value;
			distanceOut.Value = distanceIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			// result and all outputs are set first, so they are ready when the triggers activate.
			ActivateTrigger( );
			ActivateCustomTriggers( );
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
