/*
 * Sweeps a box via Physics2D.BoxCast when In fires, using only origin, size, angle and direction,
 * stores the hit in result, passes the four inputs through to the outputs and activates the
 * triggers; initialization registers Exit.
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

Output parameters:
 - origin (Vector2)
 - size (Vector2)
 - angle (Single)
 - direction (Vector2)
 - result (RaycastHit2D)
")]
	[VisualLogicBlock(@"BoxCast", @"UnityEngine/Physics2D", ParentName=@"Physics2D Do")]
	public class Physics2DBoxCastDo3 : LogicBlock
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
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger()]
		public void In( )
		{
			// No distance is given, so no length argument caps the sweep. An angle of 90 turns the
			// box a quarter turn before it moves. A failing cast throws here before any output
			// changes.
			result.Value = Physics2D.BoxCast( (Vector2)originIn.Value, (Vector2)sizeIn.Value, (float)angleIn.Value, (Vector2)directionIn.Value );
			originOut.Value = originIn.Value;
			sizeOut.Value = sizeIn.Value;
			angleOut.Value = angleIn.Value;
			directionOut.Value = directionIn.Value;
			ActivateTrigger( );
			ActivateCustomTriggers( );
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
