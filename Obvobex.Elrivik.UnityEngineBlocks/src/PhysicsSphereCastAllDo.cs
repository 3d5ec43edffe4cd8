/*
 * Wraps the four-argument Physics.SphereCastAll as a graph block. In sweeps a sphere of the given
 * radius from origin along direction for up to distance and stores every RaycastHit in result. It
 * then copies the four inputs to their outputs and fires Exit followed by the custom triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SphereCastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.SphereCastAll()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - radius (Single)\r\n - direction (Vector3)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - radius (Single)\r\n - direction (Vector3)\r\n - distance (Single)\r\n - result (RaycastHit[])\r\n")]
	public class PhysicsSphereCastAllDo : LogicBlock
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
		/// Input and output share the name distance, separated only by VariableType.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Single), Name = "distance")]
		public Variable distanceIn;
		[Parameter(VariableType.Output, typeof(System.Single), Name = "distance")]
		public Variable distanceOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A distance of 10 stops the sweep 10 units along direction from origin. When nothing
			// is hit, result holds an empty array rather than no value.
			result.Value = UnityEngine.Physics.SphereCastAll((UnityEngine.Vector3)originIn.Value, (System.Single)radiusIn.Value, (UnityEngine.Vector3)directionIn.Value, (System.Single)distanceIn.Value);
			originOut.Value = originIn.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			distanceOut.Value = distanceIn.Value;
			// Exit fires only after result and all outputs are set, so downstream blocks read
			// final values.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
