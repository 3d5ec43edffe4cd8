/*
 * Outputs the shapeCount of the collider from PolygonCollider2DIn on shapecountOut, or signals
 * "Error" with a message when no collider is supplied.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks { 
    [VisualLogicBlockDescription("Return shapeCount (Int32) property of PolygonCollider2D")]
    [VisualLogicBlock("shapeCount", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get")]
	public class PolygonCollider2DshapeCountGet : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		public Variable shapecountOut;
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
				// The int is boxed into Value as a snapshot, so editing the collider's paths
				// afterwards leaves this output at the count read here.
				shapecountOut.Value = o.shapeCount; 
				ActivateTrigger();
			}
		}
	}
}
