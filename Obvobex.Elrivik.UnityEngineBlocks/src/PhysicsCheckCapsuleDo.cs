/*
 * Wraps Physics.CheckCapsule with a layer mask as a branching block. In tests whether any collider
 * on the masked layers overlaps the capsule between start and end. It stores that Boolean in
 * result, copies the four inputs to their outputs, and then sends control down exactly one of two
 * registered exits.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CheckCapsule", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.CheckCapsule()\r\n\r\nInput parameters:\r\n - start (Vector3)\r\n - end (Vector3)\r\n - radius (Single)\r\n - layermask (Int32)\r\n\r\nOutput parameters:\r\n - start (Vector3)\r\n - end (Vector3)\r\n - radius (Single)\r\n - layermask (Int32)\r\n - result (Boolean)\r\n")]
	public class PhysicsCheckCapsuleDo : LogicBlock
	{
		public Variable startIn;
		public Variable startOut;
		public Variable endIn;
		public Variable endOut;
		[Parameter(VariableType.Input, typeof(System.Single), Name = "radius")]
		public Variable radiusIn;
		[Parameter(VariableType.Output, typeof(System.Single), Name = "radius")]
		public Variable radiusOut;
		public Variable layermaskIn;
		public Variable layermaskOut;
		/// <summary>
		/// Declared as a Boolean output so the branch below can unbox it back to bool.
		/// </summary>
		[Parameter(VariableType.Output, typeof(System.Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// TRUE and FALSE are the only exits, and In fires exactly one of them per call.
			base.RegisterOutputTrigger("TRUE");
			base.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// The layermask is a bit field, so 1 | (1 << 8) = 257 limits the test to layers 0 and
			// 8.
			result.Value = UnityEngine.Physics.CheckCapsule((UnityEngine.Vector3)startIn.Value, (UnityEngine.Vector3)endIn.Value, (System.Single)radiusIn.Value, (System.Int32)layermaskIn.Value);
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			radiusOut.Value = radiusIn.Value;
			layermaskOut.Value = layermaskIn.Value;
			// A true result takes the no-argument ActivateTrigger call and false takes the named
			// FALSE trigger; all outputs are set before either fires.
			if ((System.Boolean)result.Value) ActivateTrigger(); else ActivateTrigger("FALSE");
		}
	}
}
