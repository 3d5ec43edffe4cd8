/*
 * Returns the sharedMaterial of the input PolygonCollider2D through sharedmaterialOut and fires
 * the success trigger. A missing collider produces errorMessage and the "Error" trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks { 
    [VisualLogicBlock("sharedMaterial", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get")]
    [VisualLogicBlockDescription("Return sharedMaterial (PhysicsMaterial2D) property of PolygonCollider2D")]
	public class PolygonCollider2DsharedMaterialGet : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		public Variable sharedmaterialOut;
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
				// The value read here is stored without a null check, so downstream blocks may
				// need to handle a null material themselves.
				sharedmaterialOut.Value = o.sharedMaterial; 
				ActivateTrigger();
			}
		}
	}
}
