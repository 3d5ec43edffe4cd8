/*
 * Wraps Physics.Linecast as a visual logic block. In unboxes start and end and asks the physics
 * engine whether any collider crosses the segment between them. It then passes both points through
 * to outputs and branches to the parameterless trigger or to FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Physics.Linecast()\r\n\r\nInput parameters:\r\n - start (Vector3)\r\n - end (Vector3)\r\n\r\nOutput parameters:\r\n - start (Vector3)\r\n - end (Vector3)\r\n - result (Boolean)\r\n"
	)]
	[VisualLogicBlock("Linecast", "UnityEngine/Physics", ParentName = "Physics Do")]
	[Serializable]
	public class PhysicsLinecastDo : LogicBlock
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

		// Output parameter result (Boolean)
		[Parameter(VariableType.Out, typeof (Boolean), Name = "result")]
		public Variable result;

		/// <summary>
		/// Registers the two exit triggers; In relies on a trigger named FALSE existing for the
		/// miss branch.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Example: start (0,0,0), end (0,0,10) and a collider spanning z=5 gives true. Each
			// cast expects its input to already hold a Vector3.
			result.Value = Physics.Linecast((Vector3) startIn.Value, (Vector3) endIn.Value);

			startOut.Value = startIn.Value;

			endOut.Value = endIn.Value;

			// On a hit the parameterless trigger fires and the method returns, so FALSE fires only
			// on a miss.
			if ((bool) result.Value)
			{
				ActivateTrigger();
				return;
			}

			ActivateTrigger("FALSE");
		}
	}
}
