/*
 * Wraps Physics.SphereCastAll without a distance or mask argument, so Unity's defaults for both
 * apply. In stores the hits of a sphere swept from origin along direction, echoes origin, radius
 * and direction to the outputs, and fires Exit and the custom triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SphereCastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.SphereCastAll()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - radius (Single)\r\n - direction (Vector3)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - radius (Single)\r\n - direction (Vector3)\r\n - result (RaycastHit[])\r\n")]
	public class PhysicsSphereCastAllDo1 : LogicBlock
	{
		public Variable originIn;
		public Variable originOut;
		[Parameter(VariableType.Input, typeof(System.Single), Name = "radius")]
		public Variable radiusIn;
		[Parameter(VariableType.Output, typeof(System.Single), Name = "radius")]
		public Variable radiusOut;
		public Variable directionIn;
		public Variable directionOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The cast is done before the outputs are copied or triggers fire. An empty array
			// means no collider was hit.
			result.Value = UnityEngine.Physics.SphereCastAll((UnityEngine.Vector3)originIn.Value, (System.Single)radiusIn.Value, (UnityEngine.Vector3)directionIn.Value);
			originOut.Value = originIn.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			// Exit fires first, then the custom triggers, and both see the same result.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
