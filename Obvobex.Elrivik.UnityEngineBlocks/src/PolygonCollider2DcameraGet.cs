/*
 * Forwards the camera property of the input PolygonCollider2D to cameraOut and then fires the
 * success trigger. A missing or wrongly typed input sets errorMessage and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks { 
    [System.Obsolete]
    [VisualLogicBlock("camera", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of PolygonCollider2D")]
	public class PolygonCollider2DcameraGet : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		public Variable cameraOut;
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
			// errorMessage is set only on this branch, so a later successful call leaves this text
			// in place.
			if (isNotNull == false) { 
				errorMessage.Value = "PolygonCollider2D is NULL";
				ActivateTrigger("Error");
			} else if (isNotNull) { 
				cameraOut.Value = o.camera; 
				ActivateTrigger();
			}
		}
	}
}
