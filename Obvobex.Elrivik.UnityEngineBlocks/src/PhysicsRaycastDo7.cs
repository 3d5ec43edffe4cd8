/*
 * Answers whether a Ray hits anything at all via Physics.Raycast with no distance or mask, and
 * passes the ray through. It then branches: the parameterless trigger on a hit, FALSE on a miss.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Physics.Raycast()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - result (Boolean)\r\n"
	)]
	[VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
	[Serializable]
	public class PhysicsRaycastDo7 : LogicBlock
	{
		// Input parameter ray (Ray)
		[Parameter(VariableType.In, typeof (Ray), Name = "ray")]
		public Variable rayIn;

		// Output parameter ray (Ray)
		[Parameter(VariableType.Out, typeof (Ray), Name = "ray")]
		public Variable rayOut;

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
			// The ray has unbounded length and uses the default raycast layers; only the boolean
			// is kept.
			result.Value = Physics.Raycast((Ray) rayIn.Value);

			rayOut.Value = rayIn.Value;

			// The return after the hit trigger keeps exactly one exit firing per call.
			if ((bool) result.Value)
			{
				ActivateTrigger();
				return;
			}

			ActivateTrigger("FALSE");
		}
	}
}
