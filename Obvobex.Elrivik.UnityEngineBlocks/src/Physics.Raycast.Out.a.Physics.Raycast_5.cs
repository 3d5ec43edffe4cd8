/*
 * Performs the fullest Raycast call in this set: origin, direction, distance and layer mask go in;
 * result, the RaycastHit and echoed copies of all four inputs come out. When In fires the raycast
 * runs first, the outputs are written next, and the branch to the parameterless trigger or FALSE
 * comes last, so every output is ready on either path.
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
	///   - hitInfo (RaycastHit)
	///   - distance (Single)
	///   - layerMask (Int32)
	///   - result (Boolean)
	/// </summary>
	[VisualLogicBlockAttribute( "Raycast", "UnityEngine/Physics", ParentName = "Physics Do" )]
	[VisualLogicBlockDescriptionAttribute( "Physics.Raycast()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - hitInfo (RaycastHit)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - result (Boolean)\r\n" )]
	public class PhysicsRaycastDo5 : LogicBlock
	{

		public Variable originIn;

		public Variable originOut;

		public Variable directionIn;

		public Variable directionOut;

		[ParameterAttribute( VariableType.Out, typeof(UnityEngine.RaycastHit), Name = "hitInfo" )]
		public Variable hitInfoOut;

		[ParameterAttribute( VariableType.In, typeof(System.Single), Name = "distance" )]
		public Variable distanceIn;

		[ParameterAttribute( VariableType.Out, typeof(System.Single), Name = "distance" )]
		public Variable distanceOut;

		/// <summary>
		/// Holds an Int32 layer bitmask; layer n is bit 1 &lt;&lt; n, so selecting layers 2 and 5
		/// gives 4 + 32 = 36.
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
			UnityEngine.RaycastHit _hitInfoResult;
			// Arguments follow the Unity overload order, with hitInfo between direction and
			// distance. Each cast unboxes, so a boxed double distance or a boxed long mask throws
			// before any output is written.
			result.Value = Physics.Raycast((UnityEngine.Vector3)originIn.Value,(UnityEngine.Vector3)directionIn.Value,out _hitInfoResult,(System.Single)distanceIn.Value,(System.Int32)layerMaskIn.Value);
			originOut.Value = originIn.Value;
			directionOut.Value = directionIn.Value;
			// Assigned on misses too, so its contents are meaningful only when result is true.
			hitInfoOut.Value = _hitInfoResult;
			distanceOut.Value = distanceIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;

			if ((System.Boolean)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}

	}

}
