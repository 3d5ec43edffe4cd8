/*
 * Exposes Rigidbody2D.AddForce with an explicit ForceMode2D as a visual logic block. In takes the
 * body, a world-space force and a mode, applies the force through the centre of mass, then mirrors
 * force and mode to the outputs and places the body in result. If the body is missing or
 * destroyed, Error Message is set and Error fires with no force applied.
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
    /// - mode (ForceMode2D)
    ///
    ///Output parameters:
    /// - force (Vector2)
    /// - mode (ForceMode2D)
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"Rigidbody2D.AddForce()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - force (Vector2)
 - mode (ForceMode2D)

Output parameters:
 - force (Vector2)
 - mode (ForceMode2D)
")]
    public class Rigidbody2DAddForceDo : LogicBlock
    {
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Expose, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable forceIn;
		public Variable forceOut;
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

			// Because the force acts through the centre of mass, it adds no torque; the
			// ForceMode2D cast needs a boxed enum value.
			inst.AddForce((Vector2)forceIn.Value, (ForceMode2D)modeIn.Value);
			
			// Outputs are copied only after the call succeeds, so a throwing cast leaves them at
			// their previous values.
			forceOut.Value = forceIn.Value;
			modeOut.Value = modeIn.Value;
			result.Value = inst;
			
			ActivateTrigger();
		}
    }
}
