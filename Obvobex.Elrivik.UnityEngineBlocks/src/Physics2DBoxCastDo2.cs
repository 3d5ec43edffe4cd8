/*
 * Performs Physics2D.BoxCast with origin, size, angle, direction and distance when In fires, puts
 * the hit in result, echoes the five inputs to their outputs and activates the triggers; Exit is
 * registered as an output trigger at initialization.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Physics2D.BoxCast()

Input parameters:
 - origin (Vector2)
 - size (Vector2)
 - angle (Single)
 - direction (Vector2)
 - distance (Single)

Output parameters:
 - origin (Vector2)
 - size (Vector2)
 - angle (Single)
 - direction (Vector2)
 - distance (Single)
 - result (RaycastHit2D)
")]
	[VisualLogicBlock(@"BoxCast", @"UnityEngine/Physics2D", ParentName=@"Physics2D Do")]
	public class Physics2DBoxCastDo2 : LogicBlock
	{
		public Variable originIn;
		public Variable originOut;
		public Variable sizeIn;
		public Variable sizeOut;
		[Parameter(VariableType.Input, typeof(float), Name=@"angle")]
		public Variable angleIn;
		[Parameter(VariableType.Output, typeof(float), Name=@"angle")]
		public Variable angleOut;
		public Variable directionIn;
		public Variable directionOut;
		[Parameter(VariableType.Input, typeof(float), Name=@"distance")]
		public Variable distanceIn;
		[Parameter(VariableType.Output, typeof(float), Name=@"distance")]
		public Variable distanceOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger()]
		public void In( )
		{
			// Without a layerMask argument, Physics2D falls back to its default raycast layers.
			// Distance bounds the sweep: with distance 5, a collider 6 units along direction is
			// not reported.
			result.Value = Physics2D.BoxCast( (Vector2)originIn.Value, (Vector2)sizeIn.Value, (float)angleIn.Value, (Vector2)directionIn.Value, (float)distanceIn.Value );
			originOut.Value = originIn.Value;
			sizeOut.Value = sizeIn.Value;
			angleOut.Value = angleIn.Value;
			directionOut.Value = directionIn.Value;
			distanceOut.Value = distanceIn.Value;
			// Every output is set before triggering, so each holds this call's value when the
			// triggers activate.
			ActivateTrigger( );
			ActivateCustomTriggers( );
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
