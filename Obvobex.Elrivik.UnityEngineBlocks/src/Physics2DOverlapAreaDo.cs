/*
 * Runs the five-argument Physics2D.OverlapArea as a visual logic block. In reads two corner
 * points, a layer mask and a depth range from input variables, and stores the first overlapping
 * collider in result. It then copies each input to its matching output and fires the triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( "Physics2D.OverlapArea()\r\n\r\nInput parameters:\r\n - pointA (Vector2)\r\n - pointB (Vector2)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n\r\nOutput parameters:\r\n - pointA (Vector2)\r\n - pointB (Vector2)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n - result (Collider2D)\r\n" )]
	[VisualLogicBlock( "OverlapArea", "UnityEngine/Physics2D", ParentName = "Physics2D Do" )]
	public class Physics2DOverlapAreaDo : LogicBlock
	{
		public Variable pointAIn;
		public Variable pointAOut;
		public Variable pointBIn;
		public Variable pointBOut;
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
			// pointA and pointB are opposite corners of the rectangle, and Unity returns null when
			// nothing overlaps. With minDepth 0 and maxDepth 5, a collider at Z = 10 is skipped.
			result.Value = Physics2D.OverlapArea( (Vector2)pointAIn.Value, (Vector2)pointBIn.Value, (int)layerMaskIn.Value, (float)minDepthIn.Value, (float)maxDepthIn.Value );
			pointAOut.Value = pointAIn.Value;
			pointBOut.Value = pointBIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			maxDepthOut.Value = maxDepthIn.Value;
			// Every output is set before triggering, so blocks reached from the triggers see this
			// call's values.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
