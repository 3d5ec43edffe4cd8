/*
 * Exposes Rigidbody2D.GetRelativeVector as a visual logic block that turns a direction from the
 * body's local axes into world axes. In stores the rotated vector in result and echoes the input.
 * A missing or destroyed body sets Error Message and fires Error, leaving result unchanged.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetRelativeVector", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Do")]
    /// <summary>
    ///Rigidbody2D.GetRelativeVector()
    ///
    ///Input parameters:
    /// - Rigidbody2D Instance (Rigidbody2D)
    /// - relativeVector (Vector2)
    ///
    ///Output parameters:
    /// - relativeVector (Vector2)
    /// - result (Vector2)
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"Rigidbody2D.GetRelativeVector()

Input parameters:
 - Rigidbody2D Instance (Rigidbody2D)
 - relativeVector (Vector2)

Output parameters:
 - relativeVector (Vector2)
 - result (Vector2)
")]
    public class Rigidbody2DGetRelativeVectorDo : LogicBlock
    {
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Expose, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable relativeVectorIn;
		public Variable relativeVectorOut;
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

			// Only rotation applies, not position: with the body at (2,0) rotated 90 degrees,
			// local (1,0) becomes world (0,1), unlike GetRelativePoint's (2,1).
			result.Value = inst.GetRelativeVector((Vector2)relativeVectorIn.Value);
			
			// Echoing the input lets later blocks reuse the local vector without a second wire.
			relativeVectorOut.Value = relativeVectorIn.Value;
			
			ActivateTrigger();
		}
    }
}
