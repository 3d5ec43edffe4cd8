/*
 * Copies the renderer reference of a PolygonCollider2D from PolygonCollider2DIn to rendererOut and
 * fires the success trigger. When no collider is present, the block fills errorMessage and fires
 * "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks { 
    [System.Obsolete]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of PolygonCollider2D")]
    [VisualLogicBlock("renderer", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get")]
	public class PolygonCollider2DrendererGet : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		[Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]
		public Variable rendererOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
		public void In() {
			// "as" gives null instead of throwing for inputs of another type, so those inputs end
			// on the Error branch and raise no exception.
			PolygonCollider2D o = PolygonCollider2DIn.Value as PolygonCollider2D;
			bool isNotNull = (o != null);
			if (isNotNull == false) { 
				errorMessage.Value = "PolygonCollider2D is NULL";
				ActivateTrigger("Error");
			} else if (isNotNull) { 
				rendererOut.Value = o.renderer; 
				ActivateTrigger();
			}
		}
	}
}
