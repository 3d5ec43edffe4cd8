/*
 * Casts a box through the 2D physics scene from the In entry trigger using six inputs, stores the
 * first hit in result, copies each input to its output and then activates the triggers; the Exit
 * output trigger is registered in OnInitializeDefaultData.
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
 - layerMask (Int32)

Output parameters:
 - origin (Vector2)
 - size (Vector2)
 - angle (Single)
 - direction (Vector2)
 - distance (Single)
 - layerMask (Int32)
 - result (RaycastHit2D)
")]
	[VisualLogicBlock(@"BoxCast", @"UnityEngine/Physics2D", ParentName=@"Physics2D Do")]
	public class Physics2DBoxCastDo1 : LogicBlock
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
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		/// <summary>
		/// Holds the first hit as a RaycastHit2D; a miss leaves its collider null, so test the
		/// collider before reading the hit's point or distance.
		/// </summary>
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger()]
		public void In( )
		{
			// No depth arguments are passed, so Physics2D applies its own depth defaults. A failed
			// cast throws before anything is assigned, which leaves the outputs as they were and
			// fires no trigger.
			result.Value = Physics2D.BoxCast( (Vector2)originIn.Value, (Vector2)sizeIn.Value, (float)angleIn.Value, (Vector2)directionIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value );
			originOut.Value = originIn.Value;
			sizeOut.Value = sizeIn.Value;
			angleOut.Value = angleIn.Value;
			directionOut.Value = directionIn.Value;
			distanceOut.Value = distanceIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			ActivateTrigger( );
			ActivateCustomTriggers( );
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
