/*
 * Reads the transform of the collider supplied in PolygonCollider2DIn and publishes it on
 * transformOut. If no collider is supplied, it writes "PolygonCollider2D is NULL" to errorMessage
 * and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks { 
    [VisualLogicBlockDescription("Return transform (Transform) property of PolygonCollider2D")]
    [VisualLogicBlock("transform", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get")]
    [System.Obsolete]
	public class PolygonCollider2DtransformGet : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		[Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
		public Variable transformOut;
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
				// transformOut is written only on this branch, and the parameterless
				// ActivateTrigger runs after it, so blocks fired next can already read the stored
				// transform.
				transformOut.Value = o.transform; 
				ActivateTrigger();
			}
		}
	}
}
