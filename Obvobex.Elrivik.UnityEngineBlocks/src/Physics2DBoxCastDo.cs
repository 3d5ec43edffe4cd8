/*
 * Runs Physics2D.BoxCast from the In entry trigger with seven inputs, stores the first hit in
 * result, copies each input to its matching output and then activates the block's triggers;
 * OnInitializeDefaultData registers the Exit output trigger.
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
 - minDepth (Single)

Output parameters:
 - origin (Vector2)
 - size (Vector2)
 - angle (Single)
 - direction (Vector2)
 - distance (Single)
 - layerMask (Int32)
 - minDepth (Single)
 - result (RaycastHit2D)
")]
	[VisualLogicBlock(@"BoxCast", @"UnityEngine/Physics2D", ParentName=@"Physics2D Do")]
	public class Physics2DBoxCastDo : LogicBlock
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
		public Variable minDepthIn;
		public Variable minDepthOut;
		/// <summary>
		/// Receives the RaycastHit2D of the first collider the box meets; if nothing is hit, its
		/// collider is null.
		/// </summary>
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger()]
		public void In( )
		{
			// All casts happen before any assignment, so an input that fails to convert ends In
			// with result and the outputs unchanged and no trigger fired. Angle is in degrees, and
			// layerMask 256 (1 << 8) admits only layer 8.
			result.Value = Physics2D.BoxCast( (Vector2)originIn.Value, (Vector2)sizeIn.Value, (float)angleIn.Value, (Vector2)directionIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value, (float)minDepthIn.Value );
			originOut.Value = originIn.Value;
			sizeOut.Value = sizeIn.Value;
			angleOut.Value = angleIn.Value;
			directionOut.Value = directionIn.Value;
			distanceOut.Value = distanceIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			minDepthOut.Value = minDepthIn.Value;
			// Values are set first so they are already in place when the triggers activate.
			ActivateTrigger( );
			ActivateCustomTriggers( );
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
