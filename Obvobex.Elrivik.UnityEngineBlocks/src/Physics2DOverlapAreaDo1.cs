/*
 * Runs Physics2D.OverlapArea with the corners, a layer mask and minDepth only. Because maxDepth is
 * omitted, Unity applies no upper Z bound, so any collider at or above minDepth on a masked layer
 * can be returned in result.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "OverlapArea", "UnityEngine/Physics2D", ParentName = "Physics2D Do" )]
	[VisualLogicBlockDescription( "Physics2D.OverlapArea()\r\n\r\nInput parameters:\r\n - pointA (Vector2)\r\n - pointB (Vector2)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n\r\nOutput parameters:\r\n - pointA (Vector2)\r\n - pointB (Vector2)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - result (Collider2D)\r\n" )]
	public class Physics2DOverlapAreaDo1 : LogicBlock
	{
		public Variable pointAIn;
		public Variable pointAOut;
		public Variable pointBIn;
		public Variable pointBOut;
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
			// A layerMask of 1 << 8 = 256 limits the test to layer 8.
			result.Value = Physics2D.OverlapArea( (Vector2)pointAIn.Value, (Vector2)pointBIn.Value, (int)layerMaskIn.Value, (float)minDepthIn.Value );
			pointAOut.Value = pointAIn.Value;
			pointBOut.Value = pointBIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			// The pass-through outputs are assigned before the triggers, so downstream blocks read
			// current values.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
