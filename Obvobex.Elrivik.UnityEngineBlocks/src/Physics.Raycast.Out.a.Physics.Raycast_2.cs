/*
 * Casts a Unity ray limited by distance and filtered by a layer mask when In fires, writes the hit
 * test to result, passes all four inputs through to their outputs and then branches. Blocks wired
 * to TRUE or FALSE see every output already set, because the branch comes last.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	///  Physics.Raycast()
	///  
	///  Input parameters:
	///   - origin (Vector3)
	///   - direction (Vector3)
	///   - distance (Single)
	///   - layerMask (Int32)
	///  
	///  Output parameters:
	///   - origin (Vector3)
	///   - direction (Vector3)
	///   - distance (Single)
	///   - layerMask (Int32)
	///   - result (Boolean)
	/// </summary>
	[VisualLogicBlockAttribute( "Raycast", "UnityEngine/Physics", ParentName = "Physics Do" )]
	[VisualLogicBlockDescriptionAttribute( "Physics.Raycast()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - result (Boolean)\r\n" )]
	public class PhysicsRaycastDo2 : LogicBlock
	{

		public Variable originIn;

		public Variable originOut;

		public Variable directionIn;

		public Variable directionOut;

		[ParameterAttribute( VariableType.In, typeof(System.Single), Name = "distance" )]
		public Variable distanceIn;

		[ParameterAttribute( VariableType.Out, typeof(System.Single), Name = "distance" )]
		public Variable distanceOut;

		/// <summary>
		/// Read as an Int32 bitmask with one bit per layer: to test only layers 0 and 3, the value
		/// is 1 + 8 = 9; a value of 0 lets the ray hit nothing.
		/// </summary>
		public Variable layerMaskIn;

		public Variable layerMaskOut;

		[ParameterAttribute( VariableType.Out, typeof(System.Boolean), Name = "result" )]
		public Variable result;

		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}

		[EntryTriggerAttribute()]
		public void In()
		{
			// Unboxing needs exact types: distance must hold a float and layerMask an int, so a
			// boxed long mask throws before any output is set. Only colliders within distance on a
			// layer whose bit is set in the mask count as hits.
			result.Value = Physics.Raycast((UnityEngine.Vector3)originIn.Value,(UnityEngine.Vector3)directionIn.Value,(System.Single)distanceIn.Value,(System.Int32)layerMaskIn.Value);
			originOut.Value = originIn.Value;
			directionOut.Value = directionIn.Value;
			distanceOut.Value = distanceIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;

			if ((System.Boolean)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}

	}

}
