/*
 * Runs a Unity raycast when the In entry trigger fires, using the origin, direction and distance
 * inputs, stores the hit test in result, copies the three inputs to their outputs and then
 * branches. Both TRUE and FALSE output triggers are registered at initialisation, and the branch
 * runs only after every output is written, so blocks on either path can read them.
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
	///   - distance (Single)
	///   - result (Boolean)
	/// </summary>
	[VisualLogicBlockDescriptionAttribute( "Physics.Raycast()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n - result (Boolean)\r\n" )]
	[VisualLogicBlockAttribute( "Raycast", "UnityEngine/Physics", ParentName = "Physics Do" )]
	public class PhysicsRaycastDo : LogicBlock
	{

		public Variable originIn;

		public Variable originOut;

		public Variable directionIn;

		public Variable directionOut;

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
			// Each cast unboxes, so Value must hold exactly a Vector3 or float: a null, or a boxed
			// double as distance, throws here before any output or trigger. With distance 10, a
			// collider 12 units away is not reported.
			result.Value = Physics.Raycast((UnityEngine.Vector3)originIn.Value,(UnityEngine.Vector3)directionIn.Value,(System.Single)distanceIn.Value);
			originOut.Value = originIn.Value;
			directionOut.Value = directionIn.Value;
			distanceOut.Value = distanceIn.Value;

			// The branch reads result back instead of a local, so it depends on the stored value;
			// a hit calls the parameterless ActivateTrigger, a miss names FALSE.
			if ((System.Boolean)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}

	}

}
