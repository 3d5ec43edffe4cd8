/*
 * Reads the rigidbody property of a PolygonCollider2D and puts it on rigidbodyOut. If the input is
 * empty or not a collider, the block sets errorMessage and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks { 
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of PolygonCollider2D")]
    [System.Obsolete]
    [VisualLogicBlock("rigidbody", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get")]
	public class PolygonCollider2DrigidbodyGet : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		[Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        /// <summary>
        /// Entry point. The null check decides the single trigger fired per call, and the two
        /// branches never both run.
        /// </summary>
        [EntryTrigger]
		public void In() {
			PolygonCollider2D o = PolygonCollider2DIn.Value as PolygonCollider2D;
			bool isNotNull = (o != null);
			if (isNotNull == false) { 
				errorMessage.Value = "PolygonCollider2D is NULL";
				ActivateTrigger("Error");
			} else if (isNotNull) { 
				// Whatever the property returns is stored as is; this block does not check it for
				// null.
				rigidbodyOut.Value = o.rigidbody; 
				ActivateTrigger();
			}
		}
	}
}
