/*
 * Exposes the two-argument Rigidbody2D.AddForceAtPosition as a visual logic block, so Unity's
 * default ForceMode2D.Force is used. The In entry trigger applies the force at a world-space
 * position on the body, then passes force and position through to the outputs and puts the body in
 * result. A missing or destroyed body fills Error Message and fires Error, leaving the outputs as
 * they were.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("AddForceAtPosition", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Do")]
    /// <summary>
    ///Rigidbody2D.AddForceAtPosition()
    ///
    ///Input parameters:
    /// - Rigidbody2D Instance (Rigidbody2D)
    /// - force (Vector2)
    /// - position (Vector2)
    ///
    ///Output parameters:
    /// - force (Vector2)
    /// - position (Vector2)
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"Rigidbody2D.AddForceAtPosition()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - force (Vector2)
 - position (Vector2)

Output parameters:
 - force (Vector2)
 - position (Vector2)
")]
    public class Rigidbody2DAddForceAtPositionDo1 : LogicBlock
    {
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Expose, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable forceIn;
		public Variable forceOut;
		public Variable positionIn;
		public Variable positionOut;
		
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
			// Unity's overloaded == also treats a destroyed Rigidbody2D as null, so both cases
			// take this branch.
			if(inst==null){
				errorMessage.Value = "Rigidbody2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Each cast unboxes a stored Vector2; a null or other-typed value throws here, before
			// any output is written.
			inst.AddForceAtPosition((Vector2)forceIn.Value, (Vector2)positionIn.Value);
			
			forceOut.Value = forceIn.Value;
			positionOut.Value = positionIn.Value;
			result.Value = inst;
			
			ActivateTrigger();
		}
    }
}
