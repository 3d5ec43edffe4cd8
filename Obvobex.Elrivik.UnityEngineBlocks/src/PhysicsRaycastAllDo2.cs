/*
 * Runs Physics.RaycastAll with a Ray, a maximum distance and a layer mask. It publishes the hit
 * array plus pass-through copies of all three inputs. Control never branches on the hits: In
 * always activates the default trigger, then the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Physics.RaycastAll()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - result (RaycastHit[])\r\n"
	)]
	[VisualLogicBlock("RaycastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	[Serializable]
	public class PhysicsRaycastAllDo2 : LogicBlock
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

		// Input parameter layerMask (Int32)
		[Parameter(VariableType.In, typeof (Int32), Name = "layerMask", ReadOnly = true)]
		public Variable layerMaskIn;

		// Output parameter layerMask (Int32)
		[Parameter(VariableType.Out, typeof (Int32), Name = "layerMask", ReadOnly = true)]
		public Variable layerMaskOut;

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
			// Example: distance 10 and mask 1 << 0 = 1 return hits on layer 0 within 10 units of
			// the ray origin, and a mask of 0 returns an empty array. Each cast expects its input
			// to already hold that exact type.
			result.Value = Physics.RaycastAll((Ray) rayIn.Value, (float) distanceIn.Value, (int) layerMaskIn.Value);

			rayOut.Value = rayIn.Value;

			distanceOut.Value = distanceIn.Value;

			layerMaskOut.Value = layerMaskIn.Value;

			// Outputs are set before this point, so anything driven by the triggers sees the
			// current hits.
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		/// <summary>
		/// Constant true for every instance, consistent with the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
