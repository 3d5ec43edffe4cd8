/*
 * Computes the signed distance from a point to a Plane, returns it in result and echoes the point
 * on inPtOut. It then fires the parameterless trigger and afterwards the custom triggers this
 * block opts into.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetDistanceToPoint", "UnityEngine/Plane", ParentName = "Plane Do")]
	[VisualLogicBlockDescription(@"Plane.GetDistanceToPoint()

Input parameters:
 - Plane Instance (Plane)
 - inPt (Vector3)

Output parameters:
 - inPt (Vector3)
 - result (Single)
")]
	public class PlaneGetDistanceToPointDo : LogicBlock
	{
		public Variable PlaneIn;

		public Variable inPtIn;
		public Variable inPtOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing has no guard: a null or non-Plane value throws out of In, and no trigger
			// fires.
			Plane Instance = (Plane)PlaneIn.Value;

			// For new Plane(Vector3.up, 0), the point (0, 3, 0) gives 3 and (0, -2, 0) gives -2;
			// the sign shows the side.
			result.Value = Instance.GetDistanceToPoint((Vector3)inPtIn.Value);

			inPtOut.Value = inPtIn.Value;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
