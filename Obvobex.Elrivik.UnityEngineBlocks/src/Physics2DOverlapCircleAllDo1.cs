/*
 * Runs Physics2D.OverlapCircleAll with a center, radius, layer mask and minDepth, leaving maxDepth
 * at Unity's default of no upper bound. result receives a new array of all matching colliders, the
 * inputs are mirrored to outputs, and then the triggers fire.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "OverlapCircleAll", "UnityEngine/Physics2D", ParentName = "Physics2D Do" )]
	[VisualLogicBlockDescription( "Physics2D.OverlapCircleAll()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - result (Collider2D[])\r\n" )]
	public class Physics2DOverlapCircleAllDo1 : LogicBlock
	{
		public Variable pointIn;
		public Variable pointOut;
		[Parameter( VariableType.Input, typeof(float), Name = "radius" )]
		public Variable radiusIn;
		[Parameter( VariableType.Output, typeof(float), Name = "radius" )]
		public Variable radiusOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		public Variable minDepthIn;
		public Variable minDepthOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );

		}

		[EntryTrigger]
		public void In()
		{
			// A radius of 2 at point (0,0) tests colliders reaching within 2 units of the origin,
			// on layers set in layerMask and with a Z of at least minDepth.
			result.Value = Physics2D.OverlapCircleAll( (Vector2)pointIn.Value, (float)radiusIn.Value, (int)layerMaskIn.Value, (float)minDepthIn.Value );
			pointOut.Value = pointIn.Value;
			radiusOut.Value = radiusIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			// The triggers fire last, so the array is already in result when downstream blocks
			// run.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
