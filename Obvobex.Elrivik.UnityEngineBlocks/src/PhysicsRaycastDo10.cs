using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Unlimited-length raycast that outputs the nearest RaycastHit and branches on hit.
	/// </summary>
	[VisualLogicBlockDescription(
		"Physics.Raycast()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - hitInfo (RaycastHit)\r\n - result (Boolean)\r\n"
	)]
	[VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
	[Serializable]
	public class PhysicsRaycastDo10 : LogicBlock
	{
		// Input parameter ray (Ray)
		[Parameter(VariableType.In, typeof (Ray), Name = "ray")]
		public Variable rayIn;

		// Output parameter ray (Ray)
		[Parameter(VariableType.Out, typeof (Ray), Name = "ray")]
		public Variable rayOut;

		// Output parameter hitInfo (RaycastHit)
		[Parameter(VariableType.Out, typeof (RaycastHit), Name = "hitInfo")]
		public Variable hitInfoOut;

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
			RaycastHit hitInfo;

			// On a miss hitInfo holds default values; consumers should read hitInfo only after TRUE.
			result.Value = Physics.Raycast((Ray) rayIn.Value, out hitInfo);

			rayOut.Value = rayIn.Value;

			hitInfoOut.Value = hitInfo;

			if ((bool) result.Value)
			{
				// TRUE is the default trigger; returning keeps exactly one branch per entry.
				ActivateTrigger();
				return;
			}

			ActivateTrigger("FALSE");
		}
	}
}
