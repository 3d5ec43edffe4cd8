/*
 * Performs a Unity raycast from the origin and direction inputs with no distance argument, so
 * Unity's default range applies. The Boolean hit result goes into result, both inputs are echoed
 * to their outputs, and only then does the block branch to the parameterless trigger on a hit or
 * FALSE on a miss.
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
	///   - result (Boolean)
	/// </summary>
	[VisualLogicBlockAttribute( "Raycast", "UnityEngine/Physics", ParentName = "Physics Do" )]
	[VisualLogicBlockDescriptionAttribute( "Physics.Raycast()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - result (Boolean)\r\n" )]
	public class PhysicsRaycastDo1 : LogicBlock
	{

		public Variable originIn;

		public Variable originOut;

		public Variable directionIn;

		public Variable directionOut;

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
			// Both inputs are unboxed to Vector3; a null or a value of another type throws here,
			// so nothing is copied and no trigger fires.
			result.Value = Physics.Raycast((UnityEngine.Vector3)originIn.Value,(UnityEngine.Vector3)directionIn.Value);
			originOut.Value = originIn.Value;
			directionOut.Value = directionIn.Value;

			if ((System.Boolean)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}

	}

}
