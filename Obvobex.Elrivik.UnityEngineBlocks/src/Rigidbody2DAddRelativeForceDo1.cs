/*
 * Exposes the one-argument Rigidbody2D.AddRelativeForce as a visual logic block, using Unity's
 * default ForceMode2D.Force. In applies a force expressed in the body's local axes, then echoes it
 * to relativeForceOut and puts the body in result. If the body is missing or destroyed, Error
 * Message is set and Error fires without any force.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("AddRelativeForce", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Do")]
    /// <summary>
    ///Rigidbody2D.AddRelativeForce()
    ///
    ///Input parameters:
    /// - Rigidbody2D Instance (Rigidbody2D)
    /// - relativeForce (Vector2)
    ///
    ///Output parameters:
    /// - relativeForce (Vector2)
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"Rigidbody2D.AddRelativeForce()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - relativeForce (Vector2)

Output parameters:
 - relativeForce (Vector2)
")]
    public class Rigidbody2DAddRelativeForceDo1 : LogicBlock
    {
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Expose, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable relativeForceIn;
		public Variable relativeForceOut;
		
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

			// The local vector is turned by the body's rotation: for example, unrotated, (0,2)
			// stays (0,2) in world space.
			inst.AddRelativeForce((Vector2)relativeForceIn.Value);
			
			relativeForceOut.Value = relativeForceIn.Value;
			result.Value = inst;
			
			ActivateTrigger();
		}
    }
}
