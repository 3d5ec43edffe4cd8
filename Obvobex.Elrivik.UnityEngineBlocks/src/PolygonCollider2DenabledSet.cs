/*
 * Sets the enabled flag on a PolygonCollider2D from enabledIn, then passes the same collider out
 * through PolygonCollider2DOut so later blocks can keep acting on it. Without a collider, it
 * writes errorMessage and fires "Error", and it neither changes the flag nor writes the output.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks { 
    [VisualLogicBlock("enabled", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Set")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of PolygonCollider2D")]
	public class PolygonCollider2DenabledSet : LogicBlock
	{
		public Variable PolygonCollider2DIn;
		[Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		public Variable PolygonCollider2DOut;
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
				// This is an unboxing cast, so enabledIn must hold a boxed bool. A null value
				// throws NullReferenceException and another type throws InvalidCastException, in
				// either case before any output or trigger.
				o.enabled = (bool)enabledIn.Value; 
				// PolygonCollider2D is a class, so this forwards the same object that was just
				// changed, not a copy.
				PolygonCollider2DOut.Value = o;
				ActivateTrigger();
			}
		}
	}
}
