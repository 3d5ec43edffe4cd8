/*
 * Visual logic block for the string form of BoxCollider2D.GetComponent. On entry it checks the
 * collider input, looks up a component by type name on the collider's GameObject, stores it in
 * result, copies the name through, and fires the unnamed default trigger. A null collider sets the
 * error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks { 
  [VisualLogicBlockDescription(@"BoxCollider2D.GetComponent()

Input parameters:
 - BoxCollider2D Instance (BoxCollider2D)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
  [VisualLogicBlock("GetComponent", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Do")]
  [Obsolete]
  public class BoxCollider2DGetComponentDo1 : LogicBlock { 
    public Variable BoxCollider2DIn;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof(string), Name = "type")]
    public Variable typeIn;
    [Parameter(VariableType.Out, typeof(string), Name = "type")]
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
		// When no component matches the name, result is set to null and the success trigger still
		// fires.
		result.Value = inValue.GetComponent((System.String)typeIn.Value);
      typeOut.Value = typeIn.Value;
      ActivateTrigger();
    }
  }
}
