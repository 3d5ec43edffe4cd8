/*
 * Tests which side of a Plane a point lies on, stores the bool in result, echoes the point and
 * branches: true fires the parameterless trigger, false fires FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetSide", "UnityEngine/Plane", ParentName = "Plane Do")]
	[VisualLogicBlockDescription(@"Plane.GetSide()

Input parameters:
 - Plane Instance (Plane)
 - inPt (Vector3)

Output parameters:
 - inPt (Vector3)
 - result (Boolean)
")]
	public class PlaneGetSideDo : LogicBlock
	{
		public Variable PlaneIn;

		public Variable inPtIn;
		public Variable inPtOut;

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

			// With new Plane(Vector3.up, 0), the point (0, 3, 0) lies on the normal's side and
			// gives true, while (0, -1, 0) gives false.
			result.Value = Instance.GetSide((Vector3)inPtIn.Value);

			// The input point is republished so that later blocks can read it from this block's
			// output.
			inPtOut.Value = inPtIn.Value;

			if ((bool)result.Value)
				this.ActivateTrigger();
			else
				this.ActivateTrigger("FALSE");
		}
	}
}
