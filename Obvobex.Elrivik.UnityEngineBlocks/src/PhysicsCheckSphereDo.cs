/*
 * Wraps Physics.CheckSphere with a layer mask as a branching block. In asks whether any collider
 * on the masked layers overlaps a sphere at position with the given radius. It stores the Boolean
 * in result, passes the three inputs through to their outputs, and fires one of the TRUE or FALSE
 * exits.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CheckSphere", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.CheckSphere()\r\n\r\nInput parameters:\r\n - position (Vector3)\r\n - radius (Single)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - position (Vector3)\r\n - radius (Single)\r\n - layerMask (Int32)\r\n - result (Boolean)\r\n")]
	public class PhysicsCheckSphereDo : LogicBlock
	{
		/// <summary>
		/// Input and output are both named position and are distinguished only by VariableType.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name = "position")]
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(System.Single), Name = "radius")]
		public Variable radiusIn;
		[Parameter(VariableType.Output, typeof(System.Single), Name = "radius")]
		public Variable radiusOut;
		public Variable layerMaskIn;
		public Variable layerMaskOut;
		[Parameter(VariableType.Output, typeof(System.Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Two exits are registered; In never fires both in the same call.
			base.RegisterOutputTrigger("TRUE");
			base.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// With a mask of 1 << 8 = 256, only colliders on layer 8 can make the result true.
			result.Value = UnityEngine.Physics.CheckSphere((UnityEngine.Vector3)positionIn.Value, (System.Single)radiusIn.Value, (System.Int32)layerMaskIn.Value);
			positionOut.Value = positionIn.Value;
			radiusOut.Value = radiusIn.Value;
			layerMaskOut.Value = layerMaskIn.Value;
			// Outputs are already copied here, so either path sees the same pass-through values
			// alongside result.
			if ((System.Boolean)result.Value) ActivateTrigger(); else ActivateTrigger("FALSE");
		}
	}
}
