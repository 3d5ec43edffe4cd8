/*
 * Publishes the rigidbody2D property of the collider held in PolygonCollider2DIn on
 * rigidbody2dOut. With no collider, it reports "PolygonCollider2D is NULL" and takes the "Error"
 * trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks { 
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of PolygonCollider2D")]
    [VisualLogicBlock("rigidbody2D", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get")]
	public class PolygonCollider2Drigidbody2DGet : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		/// <summary>
		/// Declared with typeof(Rigidbody2D) and shown under the name "rigidbody2D"; In writes it
		/// only when a collider was found.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;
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
			// This branch also covers a destroyed collider, because the comparison above uses
			// UnityEngine.Object equality.
			if (isNotNull == false) { 
				errorMessage.Value = "PolygonCollider2D is NULL";
				ActivateTrigger("Error");
			} else if (isNotNull) { 
				rigidbody2dOut.Value = o.rigidbody2D; 
				ActivateTrigger();
			}
		}
	}
}
