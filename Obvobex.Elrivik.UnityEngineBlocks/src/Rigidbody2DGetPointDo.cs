/*
 * Exposes Rigidbody2D.GetPoint as a visual logic block that converts a world-space point into the
 * body's local space. In writes the converted point to result and echoes the input point. Unlike
 * the force blocks, it never stores the body itself. A missing or destroyed body sets Error
 * Message and fires Error, leaving result untouched.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetPoint", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Do")]
    /// <summary>
    ///Rigidbody2D.GetPoint()
    ///
    ///Input parameters:
    /// - Rigidbody2D Instance (Rigidbody2D)
    /// - point (Vector2)
    ///
    ///Output parameters:
    /// - point (Vector2)
    /// - result (Vector2)
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"Rigidbody2D.GetPoint()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - point (Vector2)

Output parameters:
 - point (Vector2)
 - result (Vector2)
")]
    public class Rigidbody2DGetPointDo : LogicBlock
    {
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Expose, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable pointIn;
		public Variable pointOut;
		/// <summary>
		/// Exposed as a Vector2 output, so result holds the computed point here, not the body.
		/// </summary>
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

			// Both position and rotation are removed: with the body at (2,0) and no rotation,
			// world point (3,1) becomes (1,1).
			result.Value = inst.GetPoint((Vector2)pointIn.Value);
			
			pointOut.Value = pointIn.Value;
			
			ActivateTrigger();
		}
    }
}
