/*
 * Tests whether a Ray hits any collider within a distance using Physics.Raycast and echoes ray and
 * distance. It routes control to the parameterless trigger on a hit or to FALSE on a miss. No hit
 * details are produced.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Physics.Raycast()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n - result (Boolean)\r\n"
	)]
	[VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
	[Serializable]
	public class PhysicsRaycastDo6 : LogicBlock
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

		// Output parameter result (Boolean)
		[Parameter(VariableType.Out, typeof (Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Example: distance 2 with the nearest collider 3 units along the ray gives false. The
			// default raycast layers apply since no mask is passed.
			result.Value = Physics.Raycast((Ray) rayIn.Value, (float) distanceIn.Value);

			rayOut.Value = rayIn.Value;

			distanceOut.Value = distanceIn.Value;

			// The early return keeps FALSE from firing after a hit.
			if ((bool) result.Value)
			{
				ActivateTrigger();
				return;
			}

			ActivateTrigger("FALSE");
		}
	}
}
