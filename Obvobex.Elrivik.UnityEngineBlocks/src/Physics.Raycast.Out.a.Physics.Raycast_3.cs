/*
 * Casts a Unity ray from origin along direction up to distance and captures the RaycastHit as well
 * as the Boolean result. When In fires, the hit record, the echoed origin, direction and distance,
 * and result are all written before the block branches, so blocks on the TRUE and FALSE paths can
 * read the hit record and inputs straight away.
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
	///  
	///  Output parameters:
	///   - origin (Vector3)
	///   - direction (Vector3)
	///   - hitInfo (RaycastHit)
	///   - distance (Single)
	///   - result (Boolean)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute( "Physics.Raycast()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - hitInfo (RaycastHit)\r\n - distance (Single)\r\n - result (Boolean)\r\n" )]
	[VisualLogicBlockAttribute( "Raycast", "UnityEngine/Physics", ParentName = "Physics Do" )]
	public class PhysicsRaycastDo3 : LogicBlock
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
			// Declared without a value because the out argument below must assign it; the compiler
			// guarantees it is set before it is copied to hitInfoOut.
			UnityEngine.RaycastHit _hitInfoResult;
			result.Value = Physics.Raycast((UnityEngine.Vector3)originIn.Value,(UnityEngine.Vector3)directionIn.Value,out _hitInfoResult,(System.Single)distanceIn.Value);
			originOut.Value = originIn.Value;
			directionOut.Value = directionIn.Value;
			// Copied on hits and misses alike, so a consumer should test result before trusting
			// its fields; on a miss it holds whatever Raycast left in the out argument.
			hitInfoOut.Value = _hitInfoResult;
			distanceOut.Value = distanceIn.Value;

			if ((System.Boolean)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}

	}

}
