/*
 * Exposes Rigidbody2D.AddForceAtPosition with an explicit ForceMode2D as a visual logic block. The
 * In entry trigger reads the body, force, world-space position and mode from input variables and
 * applies the force. Only after that call does it copy each input to its matching output and store
 * the body in result, so the next block can reuse the same body. A missing or destroyed body sets
 * Error Message and fires Error instead, leaving every output unchanged.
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
    /// - mode (ForceMode2D)
    ///
    ///Output parameters:
    /// - force (Vector2)
    /// - position (Vector2)
    /// - mode (ForceMode2D)
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"Rigidbody2D.AddForceAtPosition()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - force (Vector2)
 - position (Vector2)
 - mode (ForceMode2D)

Output parameters:
 - force (Vector2)
 - position (Vector2)
 - mode (ForceMode2D)
")]
    public class Rigidbody2DAddForceAtPositionDo : LogicBlock
    {
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Expose, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable forceIn;
		public Variable forceOut;
		public Variable positionIn;
		public Variable positionOut;
		public Variable modeIn;
		public Variable modeOut;
		
		public Variable result;
		
		
		public override void OnInitializeDefaultData()
		{
			// Exit is the success path and Error is the null-body path, so graphs can wire the two
			// separately.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Rigidbody2D inst = Rigidbody2DIn.Value as Rigidbody2D;
			if(inst==null){
				// The message is written before Error fires, so blocks on the Error path can read
				// it at once.
				errorMessage.Value = "Rigidbody2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// A force applied away from the centre of mass also spins the body; an empty or
			// wrongly typed input makes an unboxing cast throw instead of reaching Error.
			inst.AddForceAtPosition((Vector2)forceIn.Value, (Vector2)positionIn.Value, (ForceMode2D)modeIn.Value);
			
			forceOut.Value = forceIn.Value;
			positionOut.Value = positionIn.Value;
			modeOut.Value = modeIn.Value;
			result.Value = inst;
			
			ActivateTrigger();
		}
    }
}
