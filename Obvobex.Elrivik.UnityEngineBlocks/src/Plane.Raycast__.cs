/*
 * Intersects a Ray with a Plane, returning the hit flag in result and the distance along the ray
 * in enterOut, and echoes the ray. The branch reads result back: true fires the parameterless
 * trigger, false fires FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Raycast", "UnityEngine/Plane", ParentName = "Plane Do")]
	[VisualLogicBlockDescription(@"Plane.Raycast()

Input parameters:
 - Plane Instance (Plane)
 - ray (Ray)

Output parameters:
 - ray (Ray)
 - enter (Single)
 - result (Boolean)
")]
	public class PlaneRaycastDo : LogicBlock
	{
		public Variable PlaneIn;

		[Parameter(VariableType.In, typeof(Ray), Name = "ray")]
		public Variable rayIn;
		[Parameter(VariableType.Out, typeof(Ray), Name = "ray")]
		public Variable rayOut;

		public Variable enterOut;

		[Parameter(VariableType.Out, typeof (bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			Plane Instance = (Plane)PlaneIn.Value;

			float enter;
			// Plane(Vector3.up, 0) and a ray from (0, 5, 0) pointing down give enter 5 and true; a
			// ray parallel to the plane gives false with enter 0.
			result.Value = Instance.Raycast((Ray)rayIn.Value, out enter);

			rayOut.Value = rayIn.Value;

			// enter is published before branching, so the FALSE path can still read it.
			enterOut.Value = enter;

			if ((bool)result.Value)
				this.ActivateTrigger();
			else
				this.ActivateTrigger("FALSE");
		}
	}
}
