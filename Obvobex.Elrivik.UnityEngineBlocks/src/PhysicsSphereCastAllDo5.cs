/*
 * Wraps Physics.SphereCastAll in its ray form with a distance and a layer mask. In sweeps a sphere
 * of the given radius along the ray for up to distance and stores in result only hits on layers
 * set in layerMask. It copies the four inputs to their outputs, then fires Exit followed by the
 * custom triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SphereCastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.SphereCastAll()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n - radius (Single)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - radius (Single)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - result (RaycastHit[])\r\n")]
	public class PhysicsSphereCastAllDo5 : LogicBlock
	{
		/// <summary>
		/// One Ray input supplies both the start point and the direction of the sweep.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.Ray), Name = "ray")]
		public Variable rayIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Ray), Name = "ray")]
		public Variable rayOut;
		[Parameter(VariableType.Input, typeof(System.Single), Name = "radius")]
		public Variable radiusIn;
		[Parameter(VariableType.Output, typeof(System.Single), Name = "radius")]
		public Variable radiusOut;
		[Parameter(VariableType.Input, typeof(System.Single), Name = "distance")]
		public Variable distanceIn;
		[Parameter(VariableType.Output, typeof(System.Single), Name = "distance")]
		public Variable distanceOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// With distance 20 and layerMask 1 | (1 << 4) = 17, only colliders on layers 0 and 4
			// within 20 units along the ray are returned.
			result.Value = UnityEngine.Physics.SphereCastAll((UnityEngine.Ray)rayIn.Value, (System.Single)radiusIn.Value, (System.Single)distanceIn.Value, (System.Int32)layerMaskIn.Value);
			rayOut.Value = rayIn.Value;
			radiusOut.Value = radiusIn.Value;
			distanceOut.Value = distanceIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			// Exit and the custom triggers fire only after result and every pass-through output
			// are written.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
