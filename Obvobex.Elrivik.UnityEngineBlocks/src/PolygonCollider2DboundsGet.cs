/*
 * Outputs the bounds of a PolygonCollider2D from PolygonCollider2DIn on boundsOut, or routes to
 * "Error" with a message when no collider is supplied.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks { 
    [VisualLogicBlockDescription("Return bounds (Bounds) property of PolygonCollider2D")]
    [VisualLogicBlock("bounds", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get")]
	public class PolygonCollider2DboundsGet : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		public Variable boundsOut;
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
				// Bounds is a struct, so storing it in Value boxes a copy; moving or reshaping the
				// collider afterwards does not change the value already sent out.
				boundsOut.Value = o.bounds; 
				ActivateTrigger();
			}
		}
	}
}
