/*
 * Checks whether two points lie on the same side of a Plane, stores the bool in result and echoes
 * both points. True fires the parameterless trigger; false fires FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SameSide", "UnityEngine/Plane", ParentName = "Plane Do")]
	[VisualLogicBlockDescription(@"Plane.SameSide()

Input parameters:
 - Plane Instance (Plane)
 - inPt0 (Vector3)
 - inPt1 (Vector3)

Output parameters:
 - inPt0 (Vector3)
 - inPt1 (Vector3)
 - result (Boolean)
")]
	public class PlaneSameSideDo : LogicBlock
	{
		public Variable PlaneIn;

		public Variable inPt0In;
		public Variable inPt0Out;

		public Variable inPt1In;
		public Variable inPt1Out;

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

			// With Plane(Vector3.up, 0), the points (0, 2, 0) and (1, 5, 0) give true, while (0,
			// 2, 0) and (0, -2, 0) give false.
			result.Value = Instance.SameSide((Vector3)inPt0In.Value, (Vector3)inPt1In.Value);

			inPt0Out.Value = inPt0In.Value;

			inPt1Out.Value = inPt1In.Value;

			if ((bool)result.Value)
				this.ActivateTrigger();
			else
				this.ActivateTrigger("FALSE");
		}
	}
}
