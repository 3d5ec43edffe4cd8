/*
 * Visual logic block for BoxCollider2D.GetComponent with a Type argument. On entry it checks the
 * collider input, looks up a component of the given type on the collider's GameObject, writes it
 * to result, passes the type through, and fires the unnamed default trigger. A null collider sets
 * the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlock("GetComponent", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Do")]
  [Obsolete]
  [VisualLogicBlockDescription(@"BoxCollider2D.GetComponent()

Input parameters:
 - BoxCollider2D Instance (BoxCollider2D)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
  public class BoxCollider2DGetComponentDo : LogicBlock {
    public Variable BoxCollider2DIn;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof(Type), Name = "type")]
    public Variable typeIn;
    [Parameter(VariableType.Out, typeof(Type), Name = "type")]
    public Variable typeOut;
    [Parameter(VariableType.Out, typeof(global::UnityEngine.Component), Name = "result")]
    public Variable result;
   
    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In() {
      global::UnityEngine.BoxCollider2D inValue = BoxCollider2DIn.Value as global::UnityEngine.BoxCollider2D;
      if (inValue == null) {
        errorMessage.Value = "BoxCollider2D Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
		// A null type input passes this cast, but a value of any other type makes the cast throw.
		result.Value = inValue.GetComponent((System.Type)typeIn.Value);
      typeOut.Value = typeIn.Value;
      ActivateTrigger();
    }
  }
}
