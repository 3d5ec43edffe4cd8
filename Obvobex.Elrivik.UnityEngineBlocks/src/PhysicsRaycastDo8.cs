/*
 * Tests a Ray via Physics.Raycast against colliders within a distance on the layers a mask
 * selects, without hit details. In sets result and copies ray, distance and mask to outputs. It
 * then fires the parameterless trigger on a hit or FALSE on a miss, exactly one per call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Physics.Raycast()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - result (Boolean)\r\n"
	)]
	[VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
	[Serializable]
	public class PhysicsRaycastDo8 : LogicBlock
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

		// Output parameter result (Boolean)
		[Parameter(VariableType.Out, typeof (Boolean), Name = "result")]
		public Variable result;

		/// <summary>
		/// FALSE must stay registered because In names it for misses.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Example: mask (1 << 2) | (1 << 5) = 36 limits the test to layers 2 and 5, and a mask
			// of 0 always gives false.
			result.Value = Physics.Raycast((Ray) rayIn.Value, (float) distanceIn.Value, (int) layerMaskIn.Value);

			rayOut.Value = rayIn.Value;

			distanceOut.Value = distanceIn.Value;

			layerMaskOut.Value = layerMaskIn.Value;

			// All outputs are assigned first, so blocks on either trigger read values from this
			// cast.
			if ((bool) result.Value)
			{
				ActivateTrigger();
				return;
			}

			ActivateTrigger("FALSE");
		}
	}
}
