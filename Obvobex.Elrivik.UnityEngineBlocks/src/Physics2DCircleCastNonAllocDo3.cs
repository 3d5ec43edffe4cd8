/*
 * On the In entry trigger, sweeps a circle with Physics2D.CircleCastNonAlloc over the given
 * distance, writes the hits into the supplied array, records their count in result, copies the
 * five inputs to their outputs and activates the triggers; Exit is registered at initialization.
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

Output parameters:
 - origin (Vector2)
 - radius (Single)
 - direction (Vector2)
 - results (RaycastHit2D[])
 - distance (Single)
 - result (Int32)
")]
	[VisualLogicBlock(@"CircleCastNonAlloc", @"UnityEngine/Physics2D", ParentName=@"Physics2D Do")]
	public class Physics2DCircleCastNonAllocDo3 : LogicBlock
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
		/// Carries the same array reference as resultsIn, so blocks downstream read the hits from
		/// it.
		/// </summary>
		public Variable resultsOut;
		[Parameter(VariableType.Input, typeof(float), Name=@"distance")]
		public Variable distanceIn;
		[Parameter(VariableType.Output, typeof(float), Name=@"distance")]
		public Variable distanceOut;
		[Parameter(VariableType.Output, typeof(int), Name=@"result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger()]
		public void In( )
		{
			// The default raycast layers apply because no layerMask is passed. With radius 0.5 and
			// distance 10, only colliders the circle touches within 10 units of travel along
			// direction are reported.
			result.Value = Physics2D.CircleCastNonAlloc( (Vector2)originIn.Value, (float)radiusIn.Value, (Vector2)directionIn.Value, (RaycastHit2D[])resultsIn.Value, (float)distanceIn.Value );
			originOut.Value = originIn.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			resultsOut.Value = resultsIn.Value;
			distanceOut.Value = distanceIn.Value;
			ActivateTrigger( );
			ActivateCustomTriggers( );
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
