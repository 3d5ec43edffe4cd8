/*
 * Publishes the animation component reference of a PolygonCollider2D: In reads the collider from
 * PolygonCollider2DIn, copies its animation property into animationOut and fires the parameterless
 * success trigger, or writes errorMessage and fires "Error" when no collider is present.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks { 
    [VisualLogicBlock("animation", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of PolygonCollider2D")]
    [System.Obsolete]
	public class PolygonCollider2DanimationGet : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Animation), Name = "animation")]
		public Variable animationOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
		public void In() {
			// The "as" cast yields null for a value of any other type, so a wrongly typed input
			// takes the same Error path as an empty slot.
			PolygonCollider2D o = PolygonCollider2DIn.Value as PolygonCollider2D;
			bool isNotNull = (o != null);
			if (isNotNull == false) { 
				errorMessage.Value = "PolygonCollider2D is NULL";
				ActivateTrigger("Error");
			} else if (isNotNull) { 
				// animationOut is written only on this branch, so after an Error it keeps whatever
				// value an earlier call left.
				animationOut.Value = o.animation; 
				ActivateTrigger();
			}
		}
	}
}
