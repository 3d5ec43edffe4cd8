/*
 * Wraps Physics.RaycastAll for an origin, a direction and a maximum distance, with no layer mask
 * argument. In performs the cast and stores the hit array. It echoes the three inputs to outputs
 * and activates the default then the custom triggers, whether or not anything was hit.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Physics.RaycastAll()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n - result (RaycastHit[])\r\n"
	)]
	[VisualLogicBlock("RaycastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	[Serializable]
	public class PhysicsRaycastAllDo4 : LogicBlock
	{
		// Input parameter origin (Vector3)
		[Parameter(VariableType.In, typeof (Vector3), Name = "origin")]
		public Variable originIn;

		// Output parameter origin (Vector3)
		[Parameter(VariableType.Out, typeof (Vector3), Name = "origin")]
		public Variable originOut;

		// Input parameter direction (Vector3)
		[Parameter(VariableType.In, typeof (Vector3), Name = "direction")]
		public Variable directionIn;

		// Output parameter direction (Vector3)
		[Parameter(VariableType.Out, typeof (Vector3), Name = "direction")]
		public Variable directionOut;

		// Input parameter distance (Single)
		[Parameter(VariableType.In, typeof (Single), Name = "distance")]
		public Variable distanceIn;

		// Output parameter distance (Single)
		[Parameter(VariableType.Out, typeof (Single), Name = "distance")]
		public Variable distanceOut;

		// Output parameter result (RaycastHit[])
		[Parameter(VariableType.Out, typeof (RaycastHit[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Example: origin (0,0,0), direction (0,0,1) and distance 3 return hits for colliders
			// that the segment from z 0 to 3 crosses; with no hits the array is empty, not null.
			result.Value = Physics.RaycastAll((Vector3) originIn.Value, (Vector3) directionIn.Value,
			                                  (float) distanceIn.Value);

			originOut.Value = originIn.Value;

			directionOut.Value = directionIn.Value;

			distanceOut.Value = distanceIn.Value;

			// The outputs, including result, are written before this call, so downstream blocks
			// observe this cast.
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		/// <summary>
		/// Constant true, matching ActivateCustomTriggers in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
