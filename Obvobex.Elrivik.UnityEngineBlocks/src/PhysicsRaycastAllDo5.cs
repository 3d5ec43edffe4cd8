/*
 * Casts an unbounded ray from an origin along a direction with Physics.RaycastAll, storing every
 * hit in result and echoing origin and direction. In always activates the default trigger and then
 * the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Physics.RaycastAll()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - result (RaycastHit[])\r\n"
	)]
	[VisualLogicBlock("RaycastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	[Serializable]
	public class PhysicsRaycastAllDo5 : LogicBlock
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
			// With no distance the ray has no length limit, and with no mask the default raycast
			// layers apply.
			result.Value = Physics.RaycastAll((Vector3) originIn.Value, (Vector3) directionIn.Value);

			originOut.Value = originIn.Value;

			directionOut.Value = directionIn.Value;

			// Runs after all outputs are written, so connected blocks see this call's hits even
			// when the array is empty.
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
