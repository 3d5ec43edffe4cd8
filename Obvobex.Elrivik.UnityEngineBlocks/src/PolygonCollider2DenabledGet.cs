/*
 * Reports whether the input PolygonCollider2D is enabled by writing the bool to enabledOut and
 * firing the success trigger. When no collider arrives, it sets errorMessage and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks { 
    [VisualLogicBlockDescription("Return enabled (Boolean) property of PolygonCollider2D")]
    [VisualLogicBlock("enabled", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get")]
    [System.Obsolete]
	public class PolygonCollider2DenabledGet : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
		public Variable enabledOut;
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
				// The bool is boxed as a snapshot: if the collider is disabled later, this output
				// still holds the value that was read here.
				enabledOut.Value = o.enabled; 
				ActivateTrigger();
			}
		}
	}
}
