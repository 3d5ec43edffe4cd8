/*
 * Assigns the PhysicsMaterial2D from sharedMaterialIn to the sharedMaterial of the input collider,
 * then forwards the same collider on PolygonCollider2DOut and fires the success trigger. With no
 * collider it sets errorMessage and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks { 
    [VisualLogicBlockDescription("Sets sharedMaterial (PhysicsMaterial2D) property of PolygonCollider2D")]
    [VisualLogicBlock("sharedMaterial", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Set")]
	public class PolygonCollider2DsharedMaterialSet : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		public Variable sharedMaterialIn;
		public Variable PolygonCollider2DOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
		public void In() {
			PolygonCollider2D o = PolygonCollider2DIn.Value as PolygonCollider2D;
			bool isNotNull = (o != null);
			if (isNotNull == false) { 
				errorMessage.Value = "PolygonCollider2D is NULL";
				ActivateTrigger("Error");
			} else if (isNotNull) { 
				// This is a reference cast: a null input passes through and assigns null, while a
				// value of another type throws InvalidCastException before the collider is
				// forwarded or any trigger fires.
				o.sharedMaterial = (PhysicsMaterial2D)sharedMaterialIn.Value; 
				PolygonCollider2DOut.Value = o;
				ActivateTrigger();
			}
		}
	}
}
