/*
 * Casts a Ray limited by distance and layer mask with Physics.Raycast, returning both a boolean
 * and the nearest hit's RaycastHit. In writes result, hitInfo and pass-through copies of ray,
 * distance and mask. It then fires the parameterless trigger on a hit or FALSE on a miss.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Physics.Raycast()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - hitInfo (RaycastHit)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - result (Boolean)\r\n"
	)]
	[VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
	[Serializable]
	public class PhysicsRaycastDo11 : LogicBlock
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
			// Needs no initializer, because the out argument guarantees it is assigned before use.
			RaycastHit hitInfo;

			// Example: distance 20 and mask 1 << 3 = 8 report only layer-3 colliders within 20
			// units; a collider beyond that leaves result false.
			result.Value = Physics.Raycast((Ray) rayIn.Value, out hitInfo, (float) distanceIn.Value,
			                               (int) layerMaskIn.Value);

			rayOut.Value = rayIn.Value;

			// Written on both branches; after a miss hitInfo holds the struct's default values, so
			// only the hit path should read it.
			hitInfoOut.Value = hitInfo;

			distanceOut.Value = distanceIn.Value;

			layerMaskOut.Value = layerMaskIn.Value;

			if ((bool) result.Value)
			{
				ActivateTrigger();
				return;
			}

			// Reached only when the cast missed.
			ActivateTrigger("FALSE");
		}
	}
}
