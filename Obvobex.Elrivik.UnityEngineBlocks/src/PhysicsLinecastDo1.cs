/*
 * Performs the same segment test as PhysicsLinecastDo, but restricted by a layer mask. In reads
 * start, end and the mask, calls Physics.Linecast and echoes all three inputs to outputs. It then
 * fires the parameterless trigger on a hit or FALSE on a miss.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Physics.Linecast()\r\n\r\nInput parameters:\r\n - start (Vector3)\r\n - end (Vector3)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - start (Vector3)\r\n - end (Vector3)\r\n - layerMask (Int32)\r\n - result (Boolean)\r\n"
	)]
	[VisualLogicBlock("Linecast", "UnityEngine/Physics", ParentName = "Physics Do")]
	[Serializable]
	public class PhysicsLinecastDo1 : LogicBlock
	{
		// Input parameter start (Vector3)
		[Parameter(VariableType.In, typeof (Vector3), Name = "start")]
		public Variable startIn;

		// Output parameter start (Vector3)
		[Parameter(VariableType.Out, typeof (Vector3), Name = "start")]
		public Variable startOut;

		// Input parameter end (Vector3)
		[Parameter(VariableType.In, typeof (Vector3), Name = "end")]
		public Variable endIn;

		// Output parameter end (Vector3)
		[Parameter(VariableType.Out, typeof (Vector3), Name = "end")]
		public Variable endOut;

		// Input parameter layerMask (Int32)
		[Parameter(VariableType.In, typeof (Int32), Name = "layerMask", ReadOnly = true)]
		public Variable layerMaskIn;

		// Output parameter layerMask (Int32)
		[Parameter(VariableType.Out, typeof (Int32), Name = "layerMask", ReadOnly = true)]
		public Variable layerMaskOut;

		// Output parameter result (Boolean)
		[Parameter(VariableType.Out, typeof (Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// The mask is a bit field over layers: 1 << 8 = 256 tests only layer 8, and 0 matches
			// no layer, so the result is false.
			result.Value = Physics.Linecast((Vector3) startIn.Value, (Vector3) endIn.Value, (int) layerMaskIn.Value);

			startOut.Value = startIn.Value;

			endOut.Value = endIn.Value;

			layerMaskOut.Value = layerMaskIn.Value;

			// Outputs are all assigned before either trigger fires, so blocks run from a trigger
			// read this call's values.
			if ((bool) result.Value)
			{
				ActivateTrigger();
				return;
			}

			ActivateTrigger("FALSE");
		}
	}
}
