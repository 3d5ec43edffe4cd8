/*
 * Wraps Physics.SphereCastAll in its ray form with a distance. In sweeps a sphere of the given
 * radius from the ray's origin along its direction for up to distance and stores the hits in
 * result. It copies ray, radius and distance to their outputs, then fires Exit and the custom
 * triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SphereCastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.SphereCastAll()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n - radius (Single)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - radius (Single)\r\n - distance (Single)\r\n - result (RaycastHit[])\r\n")]
	public class PhysicsSphereCastAllDo3 : LogicBlock
	{
		/// <summary>
		/// A single Ray input carries both the origin and the direction of the sweep.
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
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The cast runs first, so the echoed ray and the hit array are in place before any
			// trigger fires.
			result.Value = UnityEngine.Physics.SphereCastAll((UnityEngine.Ray)rayIn.Value, (System.Single)radiusIn.Value, (System.Single)distanceIn.Value);
			rayOut.Value = rayIn.Value;
			radiusOut.Value = radiusIn.Value;
			distanceOut.Value = distanceIn.Value;
			// Exit fires, then any custom triggers.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
