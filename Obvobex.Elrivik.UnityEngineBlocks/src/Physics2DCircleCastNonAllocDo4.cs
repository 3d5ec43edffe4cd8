/*
 * Calls Physics2D.CircleCastNonAlloc with just origin, radius, direction and the results array
 * when In fires, stores the hit count in result, passes the four inputs through and then activates
 * the triggers; initialization registers Exit.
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

Output parameters:
 - origin (Vector2)
 - radius (Single)
 - direction (Vector2)
 - results (RaycastHit2D[])
 - result (Int32)
")]
	[VisualLogicBlock(@"CircleCastNonAlloc", @"UnityEngine/Physics2D", ParentName=@"Physics2D Do")]
	public class Physics2DCircleCastNonAllocDo4 : LogicBlock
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
		/// <summary>
		/// Zero means the circle hit nothing.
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
			// With no distance argument, no length caps the sweep, so colliders anywhere along the
			// path can be hit until the array is full: a 3-slot array yields at most 3.
			result.Value = Physics2D.CircleCastNonAlloc( (Vector2)originIn.Value, (float)radiusIn.Value, (Vector2)directionIn.Value, (RaycastHit2D[])resultsIn.Value );
			originOut.Value = originIn.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			resultsOut.Value = resultsIn.Value;
			ActivateTrigger( );
			ActivateCustomTriggers( );
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
