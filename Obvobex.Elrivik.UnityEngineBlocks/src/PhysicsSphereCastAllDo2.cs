/*
 * Wraps the five-argument Physics.SphereCastAll as a graph block. In sweeps a sphere from origin
 * along direction for up to distance, keeping only hits on layers set in layerMask, and stores
 * them in result. All five inputs are copied to their outputs before Exit and the custom triggers
 * fire.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SphereCastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.SphereCastAll()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - radius (Single)\r\n - direction (Vector3)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - radius (Single)\r\n - direction (Vector3)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - result (RaycastHit[])\r\n")]
	public class PhysicsSphereCastAllDo2 : LogicBlock
	{
		public Variable originIn;
		public Variable originOut;
		[Parameter(VariableType.Input, typeof(System.Single), Name = "radius")]
		public Variable radiusIn;
		[Parameter(VariableType.Output, typeof(System.Single), Name = "radius")]
		public Variable radiusOut;
		public Variable directionIn;
		public Variable directionOut;
		/// <summary>
		/// Declared as a Single input; the matching output below reuses the name distance.
		/// </summary>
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
			// With layerMask 1 << 8 = 256 and distance 5, only layer-8 colliders within 5 units of
			// the sweep can appear in result.
			result.Value = UnityEngine.Physics.SphereCastAll((UnityEngine.Vector3)originIn.Value, (System.Single)radiusIn.Value, (UnityEngine.Vector3)directionIn.Value, (System.Single)distanceIn.Value, (System.Int32)layerMaskIn.Value);
			originOut.Value = originIn.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			distanceOut.Value = distanceIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			// Triggers fire only after result and every output are written.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
