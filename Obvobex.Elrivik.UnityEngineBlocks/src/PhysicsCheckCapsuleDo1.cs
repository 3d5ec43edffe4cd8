/*
 * Branching block over the three-argument Physics.CheckCapsule, which applies Unity's default
 * layer mask. In stores whether the capsule between start and end with the given radius overlaps
 * any collider, copies start, end and radius to their outputs, and fires either the no-argument
 * trigger or FALSE.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CheckCapsule", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.CheckCapsule()\r\n\r\nInput parameters:\r\n - start (Vector3)\r\n - end (Vector3)\r\n - radius (Single)\r\n\r\nOutput parameters:\r\n - start (Vector3)\r\n - end (Vector3)\r\n - radius (Single)\r\n - result (Boolean)\r\n")]
	public class PhysicsCheckCapsuleDo1 : LogicBlock
	{
		public Variable startIn;
		public Variable startOut;
		public Variable endIn;
		public Variable endOut;
		[Parameter(VariableType.Input, typeof(System.Single), Name = "radius")]
		public Variable radiusIn;
		[Parameter(VariableType.Output, typeof(System.Single), Name = "radius")]
		public Variable radiusOut;
		[Parameter(VariableType.Output, typeof(System.Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Exactly one of these two exits fires per In call.
			base.RegisterOutputTrigger("TRUE");
			base.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// The result is computed first so the pass-through outputs and the chosen trigger both
			// follow a finished test.
			result.Value = UnityEngine.Physics.CheckCapsule((UnityEngine.Vector3)startIn.Value, (UnityEngine.Vector3)endIn.Value, (System.Single)radiusIn.Value);
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			radiusOut.Value = radiusIn.Value;
			// Branches on the result just stored: true calls ActivateTrigger with no name, false
			// calls the FALSE trigger.
			if ((System.Boolean)result.Value) ActivateTrigger(); else ActivateTrigger("FALSE");
		}
	}
}
