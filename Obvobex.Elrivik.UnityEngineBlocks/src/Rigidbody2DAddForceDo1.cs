/*
 * Exposes the one-argument Rigidbody2D.AddForce as a visual logic block, so Unity's default
 * ForceMode2D.Force applies. In checks the body, pushes it by a world-space force through its
 * centre of mass, then echoes the force to forceOut and stores the body in result. A missing or
 * destroyed body sets Error Message and fires Error instead.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("AddForce", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Do")]
    /// <summary>
    ///Rigidbody2D.AddForce()
    ///
    ///Input parameters:
    /// - Rigidbody2D Instance (Rigidbody2D)
    /// - force (Vector2)
    ///
    ///Output parameters:
    /// - force (Vector2)
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"Rigidbody2D.AddForce()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - force (Vector2)

Output parameters:
 - force (Vector2)
")]
    public class Rigidbody2DAddForceDo1 : LogicBlock
    {
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Expose, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable forceIn;
		public Variable forceOut;
		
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

			// Unboxing needs a stored Vector2; for example, a boxed Vector3 throws
			// InvalidCastException here.
			inst.AddForce((Vector2)forceIn.Value);
			
			forceOut.Value = forceIn.Value;
			result.Value = inst;
			
			ActivateTrigger();
		}
    }
}
