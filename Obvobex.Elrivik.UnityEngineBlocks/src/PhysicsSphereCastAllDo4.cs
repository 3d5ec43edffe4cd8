/*
 * Wraps Physics.SphereCastAll in its ray form with only a radius, so Unity's default distance and
 * layer mask apply. In stores the hits of a sphere swept along the ray, echoes ray and radius to
 * the outputs, and fires Exit and the custom triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SphereCastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.SphereCastAll()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n - radius (Single)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - radius (Single)\r\n - result (RaycastHit[])\r\n")]
	public class PhysicsSphereCastAllDo4 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Ray), Name = "ray")]
		public Variable rayIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Ray), Name = "ray")]
		public Variable rayOut;
		[Parameter(VariableType.Input, typeof(System.Single), Name = "radius")]
		public Variable radiusIn;
		[Parameter(VariableType.Output, typeof(System.Single), Name = "radius")]
		public Variable radiusOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The ray supplies origin and direction. An empty result array means the sweep touched
			// no collider.
			result.Value = UnityEngine.Physics.SphereCastAll((UnityEngine.Ray)rayIn.Value, (System.Single)radiusIn.Value);
			rayOut.Value = rayIn.Value;
			radiusOut.Value = radiusIn.Value;
			// Both trigger calls come after the outputs, so downstream blocks read the current
			// hits.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
