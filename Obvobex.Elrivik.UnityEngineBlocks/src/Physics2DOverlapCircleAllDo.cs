/*
 * Runs Physics2D.OverlapCircleAll with a center, radius, layer mask and depth range taken from
 * input variables. It stores an array of every overlapping collider in result, not just the first.
 * Each input is then copied to its matching output and the block fires its triggers, so downstream
 * blocks can reuse both the query and its inputs.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( "Physics2D.OverlapCircleAll()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n - result (Collider2D[])\r\n" )]
	[VisualLogicBlock( "OverlapCircleAll", "UnityEngine/Physics2D", ParentName = "Physics2D Do" )]
	public class Physics2DOverlapCircleAllDo : LogicBlock
	{
		public Variable pointIn;
		public Variable pointOut;
		/// <summary>
		/// The radius ports carry explicit Parameter attributes that declare them float and give
		/// both directions the name radius.
		/// </summary>
		[Parameter( VariableType.Input, typeof(float), Name = "radius" )]
		public Variable radiusIn;
		[Parameter( VariableType.Output, typeof(float), Name = "radius" )]
		public Variable radiusOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		public Variable minDepthIn;
		public Variable minDepthOut;
		public Variable maxDepthIn;
		public Variable maxDepthOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );

		}

		[EntryTrigger]
		public void In()
		{
			// A new array is allocated on each call; with no overlap it is empty, not null.
			result.Value = Physics2D.OverlapCircleAll( (Vector2)pointIn.Value, (float)radiusIn.Value, (int)layerMaskIn.Value, (float)minDepthIn.Value, (float)maxDepthIn.Value );
			pointOut.Value = pointIn.Value;
			radiusOut.Value = radiusIn.Value;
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
