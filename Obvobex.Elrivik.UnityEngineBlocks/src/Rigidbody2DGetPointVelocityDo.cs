/*
 * Exposes Rigidbody2D.GetPointVelocity as a visual logic block. In reads a world-space point and
 * writes that point's velocity to result, then echoes the point to pointOut. A missing or
 * destroyed body sets Error Message and fires Error, leaving result as it was.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetPointVelocity", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Do")]
    /// <summary>
    ///Rigidbody2D.GetPointVelocity()
    ///
    ///Input parameters:
    /// - Rigidbody2D Instance (Rigidbody2D)
    /// - point (Vector2)
    ///
    ///Output parameters:
    /// - point (Vector2)
    /// - result (Vector2)
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"Rigidbody2D.GetPointVelocity()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - point (Vector2)

Output parameters:
 - point (Vector2)
 - result (Vector2)
")]
    public class Rigidbody2DGetPointVelocityDo : LogicBlock
    {
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Expose, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable pointIn;
		public Variable pointOut;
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

			// The velocity combines the body's linear velocity with the part from its spin, so
			// points farther from the centre of mass move faster on a rotating body. For example,
			// a non-rotating body gives its own velocity at every point.
			result.Value = inst.GetPointVelocity((Vector2)pointIn.Value);
			
			pointOut.Value = pointIn.Value;
			
			ActivateTrigger();
		}
    }
}
