/*
 * Runs Physics2D.OverlapCircleAll with only a center and radius, so Unity's default raycast layers
 * and full depth range apply. The array of overlapping colliders goes to result, the point and
 * radius are mirrored to outputs, and then the triggers fire.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "OverlapCircleAll", "UnityEngine/Physics2D", ParentName = "Physics2D Do" )]
	[VisualLogicBlockDescription( "Physics2D.OverlapCircleAll()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - result (Collider2D[])\r\n" )]
	public class Physics2DOverlapCircleAllDo3 : LogicBlock
	{
		public Variable pointIn;
		public Variable pointOut;
		[Parameter( VariableType.Input, typeof(float), Name = "radius" )]
		public Variable radiusIn;
		[Parameter( VariableType.Output, typeof(float), Name = "radius" )]
		public Variable radiusOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );

		}

		[EntryTrigger]
		public void In()
		{
			// Each In call allocates a new array, so an array read from an earlier result is not
			// changed by this call.
			result.Value = Physics2D.OverlapCircleAll( (Vector2)pointIn.Value, (float)radiusIn.Value );
			pointOut.Value = pointIn.Value;
			radiusOut.Value = radiusIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
