/*
 * Exposes Rigidbody2D.GetRelativePoint as a visual logic block that maps a point from the body's
 * local space into world space. In stores the world point in result and echoes the local input.
 * Unlike the force blocks, it does not output the body. A missing or destroyed body sets Error
 * Message and fires Error instead.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetRelativePoint", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Do")]
    /// <summary>
    ///Rigidbody2D.GetRelativePoint()
    ///
    ///Input parameters:
    /// - Rigidbody2D Instance (Rigidbody2D)
    /// - relativePoint (Vector2)
    ///
    ///Output parameters:
    /// - relativePoint (Vector2)
    /// - result (Vector2)
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"Rigidbody2D.GetRelativePoint()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - relativePoint (Vector2)

Output parameters:
 - relativePoint (Vector2)
 - result (Vector2)
")]
    public class Rigidbody2DGetRelativePointDo : LogicBlock
    {
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Expose, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable relativePointIn;
		public Variable relativePointOut;
		[Parameter(VariableType.Expose, typeof(Vector2), Name="result")]
		public Variable result;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Rigidbody2D inst = Rigidbody2DIn.Value as Rigidbody2D;
			if(inst==null){
				errorMessage.Value = "Rigidbody2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// First rotation, then the body's position is applied: with the body at (2,0) rotated
			// 90 degrees, local (1,0) maps to world (2,1).
			result.Value = inst.GetRelativePoint((Vector2)relativePointIn.Value);
			
			// The echoed value is still the local-space point, not the world-space result.
			relativePointOut.Value = relativePointIn.Value;
			
			ActivateTrigger();
		}
    }
}
