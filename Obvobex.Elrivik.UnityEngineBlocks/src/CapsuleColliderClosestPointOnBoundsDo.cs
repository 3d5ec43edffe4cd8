/*
 * Wraps CapsuleCollider.ClosestPointOnBounds as a visual logic block. In reads a collider and a
 * Vector3 from input variables, writes the nearest point on the collider's bounding box to result,
 * copies the input position to positionOut and fires the success trigger. A null or mistyped
 * collider instead sets errorMessage and fires Error, leaving both outputs unassigned.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ClosestPointOnBounds", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[VisualLogicBlockDescription("CapsuleCollider.ClosestPointOnBounds()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - position (Vector3)\r\n\r\nOutput parameters:\r\n - position (Vector3)\r\n - result (Vector3)\r\n")]
	public class CapsuleColliderClosestPointOnBoundsDo : LogicBlock
	{
		public Variable CapsuleColliderIn = null;
		[Parameter(VariableType.Out, typeof(String), Name= "Error Message")]
		public Variable errorMessage = null;
		[Parameter(VariableType.In, typeof(UnityEngine.Vector3), Name = "position")]
		public Variable positionIn = null;
		[Parameter(VariableType.Out, typeof(UnityEngine.Vector3), Name = "position")]
		public Variable positionOut = null;
		[Parameter(VariableType.Out, typeof(UnityEngine.Vector3), Name = "result")]
		public Variable result = null;
		
		/// <summary>
		/// Registers the two outputs the block can fire; the Error string must match the name In
		/// passes to ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			CapsuleCollider _CapsuleCollider = CapsuleColliderIn.Value as CapsuleCollider;
			if(_CapsuleCollider == null)
			{
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity clamps the point to the axis-aligned bounds: with bounds from (-1,-1,-1) to
			// (1,1,1), position (3,0.5,0) gives (1,0.5,0), and an inside point comes back
			// unchanged. The unboxing cast throws if positionIn holds no Vector3.
			result.Value = _CapsuleCollider.ClosestPointOnBounds((Vector3)positionIn.Value);
			positionOut.Value = positionIn.Value;

			ActivateTrigger();
		}
	}
}
