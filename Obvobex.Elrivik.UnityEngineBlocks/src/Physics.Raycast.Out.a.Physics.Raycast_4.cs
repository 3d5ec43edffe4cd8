/*
 * Casts an unlimited-range Unity ray from origin along direction and returns both the hit test and
 * the RaycastHit record. The In entry trigger computes the result, copies both inputs and the hit
 * record to outputs, then fires the parameterless trigger on a hit or FALSE on a miss.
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
	///  
	///  Output parameters:
	///   - origin (Vector3)
	///   - direction (Vector3)
	///   - hitInfo (RaycastHit)
	///   - result (Boolean)
	/// </summary>
	[VisualLogicBlockAttribute( "Raycast", "UnityEngine/Physics", ParentName = "Physics Do" )]
	[VisualLogicBlockDescriptionAttribute( "Physics.Raycast()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - hitInfo (RaycastHit)\r\n - result (Boolean)\r\n" )]
	public class PhysicsRaycastDo4 : LogicBlock
	{

		public Variable originIn;

		public Variable originOut;

		public Variable directionIn;

		public Variable directionOut;

		[ParameterAttribute( VariableType.Out, typeof(UnityEngine.RaycastHit), Name = "hitInfo" )]
		public Variable hitInfoOut;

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
			// Filled by the out argument of Raycast; a throwing cast on either input leaves it
			// unused and skips every later assignment.
			UnityEngine.RaycastHit _hitInfoResult;
			result.Value = Physics.Raycast((UnityEngine.Vector3)originIn.Value,(UnityEngine.Vector3)directionIn.Value,out _hitInfoResult);
			originOut.Value = originIn.Value;
			directionOut.Value = directionIn.Value;
			// Written even when result is false, so downstream blocks should branch on result or
			// use only the TRUE path before reading the hit record.
			hitInfoOut.Value = _hitInfoResult;

			if ((System.Boolean)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}

	}

}
