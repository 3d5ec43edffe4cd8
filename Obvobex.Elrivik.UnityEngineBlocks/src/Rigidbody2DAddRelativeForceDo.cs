/*
 * Exposes Rigidbody2D.AddRelativeForce with an explicit ForceMode2D as a visual logic block. In
 * reads a force given in the body's local coordinates, and Unity rotates it by the body's current
 * rotation before applying it. The block then echoes the force and mode to the outputs and stores
 * the body in result. A missing or destroyed body fills Error Message and fires Error instead.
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
    /// - mode (ForceMode2D)
    ///
    ///Output parameters:
    /// - relativeForce (Vector2)
    /// - mode (ForceMode2D)
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"Rigidbody2D.AddRelativeForce()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - relativeForce (Vector2)
 - mode (ForceMode2D)

Output parameters:
 - relativeForce (Vector2)
 - mode (ForceMode2D)
")]
    public class Rigidbody2DAddRelativeForceDo : LogicBlock
    {
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Expose, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable relativeForceIn;
		public Variable relativeForceOut;
		public Variable modeIn;
		public Variable modeOut;
		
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

			// For example, with the body rotated 90 degrees, a local force of (1,0) pushes along
			// world (0,1).
			inst.AddRelativeForce((Vector2)relativeForceIn.Value, (ForceMode2D)modeIn.Value);
			
			// Outputs echo the local-space input, not the world-space force Unity actually
			// applied.
			relativeForceOut.Value = relativeForceIn.Value;
			modeOut.Value = modeIn.Value;
			result.Value = inst;
			
			ActivateTrigger();
		}
    }
}
