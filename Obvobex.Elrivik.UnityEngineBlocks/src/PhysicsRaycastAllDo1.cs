/*
 * Casts a Ray with no distance or layer limit through Physics.RaycastAll and stores the hits. It
 * echoes the ray and then activates the default and custom triggers, in that order.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Physics.RaycastAll()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - result (RaycastHit[])\r\n"
	)]
	[VisualLogicBlock("RaycastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	[Serializable]
	public class PhysicsRaycastAllDo1 : LogicBlock
	{
		// Input parameter ray (Ray)
		[Parameter(VariableType.In, typeof (Ray), Name = "ray")]
		public Variable rayIn;

		// Output parameter ray (Ray)
		[Parameter(VariableType.Out, typeof (Ray), Name = "ray")]
		public Variable rayOut;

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
			// Without a distance argument the ray is unbounded, so every collider on the default
			// raycast layers along it lands in the array.
			result.Value = Physics.RaycastAll((Ray) rayIn.Value);

			rayOut.Value = rayIn.Value;

			// Fires even when the array is empty; callers check its length.
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
