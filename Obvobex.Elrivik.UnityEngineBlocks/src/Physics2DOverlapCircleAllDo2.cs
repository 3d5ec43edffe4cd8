/*
 * Runs Physics2D.OverlapCircleAll with a center, radius and layer mask, so Unity tests colliders
 * at every depth. result gets an array of all hits, empty when there are none, and the three
 * inputs are copied to outputs before the triggers fire.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "OverlapCircleAll", "UnityEngine/Physics2D", ParentName = "Physics2D Do" )]
	[VisualLogicBlockDescription( "Physics2D.OverlapCircleAll()\r\n\r\nInput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - radius (Single)\r\n - layerMask (Int32)\r\n - result (Collider2D[])\r\n" )]
	public class Physics2DOverlapCircleAllDo2 : LogicBlock
	{
		public Variable pointIn;
		public Variable pointOut;
		[Parameter( VariableType.Input, typeof(float), Name = "radius" )]
		public Variable radiusIn;
		[Parameter( VariableType.Output, typeof(float), Name = "radius" )]
		public Variable radiusOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );

		}

		[EntryTrigger]
		public void In()
		{
			// A layerMask of 0 selects no layers, so the array comes back empty, while -1 selects
			// every layer.
			result.Value = Physics2D.OverlapCircleAll( (Vector2)pointIn.Value, (float)radiusIn.Value, (int)layerMaskIn.Value );
			pointOut.Value = pointIn.Value;
			radiusOut.Value = radiusIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			// If a cast in the query throws, none of these outputs is written and no trigger
			// fires.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
