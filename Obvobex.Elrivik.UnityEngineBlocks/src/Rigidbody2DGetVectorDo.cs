/*
 * Exposes Rigidbody2D.GetVector as a visual logic block that turns a world-space direction into
 * the body's local axes. In writes the rotated vector to result and echoes the input vector. A
 * missing or destroyed body fills Error Message and fires Error instead.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetVector", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Do")]
    /// <summary>
    ///Rigidbody2D.GetVector()
    ///
    ///Input parameters:
    /// - Rigidbody2D Instance (Rigidbody2D)
    /// - vector (Vector2)
    ///
    ///Output parameters:
    /// - vector (Vector2)
    /// - result (Vector2)
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"Rigidbody2D.GetVector()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - vector (Vector2)

Output parameters:
 - vector (Vector2)
 - result (Vector2)
")]
    public class Rigidbody2DGetVectorDo : LogicBlock
    {
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Expose, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable vectorIn;
		public Variable vectorOut;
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

			// Only the inverse rotation applies, so the body's position does not matter: with a
			// 90-degree rotation, world (0,1) becomes local (1,0).
			result.Value = inst.GetVector((Vector2)vectorIn.Value);
			
			vectorOut.Value = vectorIn.Value;
			
			ActivateTrigger();
		}
    }
}
