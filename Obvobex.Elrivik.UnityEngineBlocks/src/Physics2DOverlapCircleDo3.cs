/*
 * Runs Physics2D.OverlapCircle with only a center and radius, returning at most one collider
 * rather than an array. That collider, or null when nothing overlaps, goes to result, and the
 * point and radius are copied to outputs before the triggers fire.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( "Physics2D.OverlapCircle()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - result (Collider2D)\r\n" )]
	[VisualLogicBlock( "OverlapCircle", "UnityEngine/Physics2D", ParentName = "Physics2D Do" )]
	public class Physics2DOverlapCircleDo3 : LogicBlock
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
			// Default layers and unbounded depth apply because the mask and depth arguments are
			// omitted.
			result.Value = Physics2D.OverlapCircle( (Vector2)pointIn.Value, (float)radiusIn.Value );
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
