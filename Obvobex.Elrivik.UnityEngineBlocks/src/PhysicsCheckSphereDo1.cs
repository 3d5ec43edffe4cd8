/*
 * Branching block over the two-argument Physics.CheckSphere, which tests against Unity's default
 * layer mask. In stores whether a sphere at position with the given radius overlaps any collider,
 * echoes position and radius to the outputs, and fires the no-argument trigger on true or FALSE
 * otherwise.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CheckSphere", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.CheckSphere()\r\n\r\nInput parameters:\r\n - position (Vector3)\r\n - radius (Single)\r\n\r\nOutput parameters:\r\n - position (Vector3)\r\n - radius (Single)\r\n - result (Boolean)\r\n")]
	public class PhysicsCheckSphereDo1 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name = "position")]
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(System.Single), Name = "radius")]
		public Variable radiusIn;
		[Parameter(VariableType.Output, typeof(System.Single), Name = "radius")]
		public Variable radiusOut;
		[Parameter(VariableType.Output, typeof(System.Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// TRUE and FALSE are the only exits this block registers.
			base.RegisterOutputTrigger("TRUE");
			base.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// The test runs first so that outputs and the branch both reflect a completed check.
			result.Value = UnityEngine.Physics.CheckSphere((UnityEngine.Vector3)positionIn.Value, (System.Single)radiusIn.Value);
			positionOut.Value = positionIn.Value;
			radiusOut.Value = radiusIn.Value;
			// True goes through the no-argument ActivateTrigger call, false through the named
			// FALSE trigger.
			if ((System.Boolean)result.Value) ActivateTrigger(); else ActivateTrigger("FALSE");
		}
	}
}
