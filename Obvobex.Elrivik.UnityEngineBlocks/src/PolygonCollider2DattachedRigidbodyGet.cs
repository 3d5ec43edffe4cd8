/*
 * Reads attachedRigidbody from the collider held in PolygonCollider2DIn and sends it out on
 * attachedrigidbodyOut; with no usable collider, the block sets errorMessage and fires "Error"
 * instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks { 
    [VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody2D) property of PolygonCollider2D")]
    [VisualLogicBlock("attachedRigidbody", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get")]
	public class PolygonCollider2DattachedRigidbodyGet : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		public Variable attachedrigidbodyOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        
		/// <summary>
		/// Registers "Exit" and "Error", the two outgoing triggers that In chooses between on each
		/// call.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
		public void In() {
			PolygonCollider2D o = PolygonCollider2DIn.Value as PolygonCollider2D;
			// Because o is typed as PolygonCollider2D, this comparison uses UnityEngine.Object
			// equality, so a destroyed collider also counts as null here.
			bool isNotNull = (o != null);
			if (isNotNull == false) { 
				errorMessage.Value = "PolygonCollider2D is NULL";
				ActivateTrigger("Error");
			} else if (isNotNull) { 
				attachedrigidbodyOut.Value = o.attachedRigidbody; 
				ActivateTrigger();
			}
		}
	}
}
