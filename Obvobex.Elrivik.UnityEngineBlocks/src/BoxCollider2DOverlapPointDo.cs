/*
 * Visual logic block for BoxCollider2D.OverlapPoint: it tests whether a world-space point lies
 * inside the collider, writes the answer to result, passes the point through, and branches on that
 * answer.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription(@"BoxCollider2D.OverlapPoint()

Input parameters:
 - BoxCollider2D Instance (BoxCollider2D)
 - point (Vector2)

Output parameters:
 - point (Vector2)
 - result (Boolean)
")]
[VisualLogicBlock("OverlapPoint", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Do")]
	public class BoxCollider2DOverlapPointDo : LogicBlock {
		public Variable BoxCollider2DIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable pointIn;
        
     	public Variable pointOut;
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData() {
			// A true result fires the unnamed default trigger, while a false one fires FALSE by
			// name.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		[EntryTrigger]
		public void In() {
          var bc = (global::UnityEngine.BoxCollider2D)BoxCollider2DIn.Value;
          // pointIn must hold a boxed Vector2 for this unboxing to succeed.
          result.Value = bc.OverlapPoint((Vector2)pointIn.Value);
          pointOut.Value = pointIn.Value;
		  
		  if ((bool)result.Value)
		  {
			  ActivateTrigger();
              return;
		  }
          
		  ActivateTrigger("FALSE");
		}
	}
}
