/*
 * Reads the instance ID of an EdgeCollider2D taken from a graph variable and writes it to result.
 * If the variable holds no EdgeCollider2D, the block writes an error message and fires Error
 * instead of the exit trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"EdgeCollider2D.GetInstanceID()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Do")]
	[ObsoleteAttribute]
	public class EdgeCollider2DGetInstanceIDDo : LogicBlock
	{
		public Variable EdgeCollider2DIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(System.Int32), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as-cast turns both null and non-collider values into null, so one check covers
			// both failure cases.
			var edgeCollider2D = EdgeCollider2DIn.Value as EdgeCollider2D;
			if (edgeCollider2D == null)
			{
				errorMessage.Value = "EdgeCollider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unity gives each live object its own integer ID, so this result can be compared to
			// tell two colliders apart.
			result.Value = edgeCollider2D.GetInstanceID();
			ActivateTrigger();
		}
	}
}
