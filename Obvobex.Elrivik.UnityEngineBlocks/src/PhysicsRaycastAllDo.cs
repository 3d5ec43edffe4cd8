/*
 * Wraps Physics.RaycastAll for a Ray and a maximum distance. In collects every collider hit along
 * the ray into a RaycastHit array and passes ray and distance through. It then activates the
 * default trigger and the custom triggers without branching on the hits.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Physics.RaycastAll()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n - result (RaycastHit[])\r\n"
	)]
	[VisualLogicBlock("RaycastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	[Serializable]
	public class PhysicsRaycastAllDo : LogicBlock
	{
		// Input parameter ray (Ray)
		[Parameter(VariableType.In, typeof (Ray), Name = "ray")]
		public Variable rayIn;

		// Output parameter ray (Ray)
		[Parameter(VariableType.Out, typeof (Ray), Name = "ray")]
		public Variable rayOut;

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
			// No hits yields an empty array, not null; colliders beyond distance along the ray are
			// left out.
			result.Value = Physics.RaycastAll((Ray) rayIn.Value, (float) distanceIn.Value);

			rayOut.Value = rayIn.Value;

			distanceOut.Value = distanceIn.Value;

			ActivateTrigger();

			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns a constant true for every instance, matching the unconditional
		/// ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
