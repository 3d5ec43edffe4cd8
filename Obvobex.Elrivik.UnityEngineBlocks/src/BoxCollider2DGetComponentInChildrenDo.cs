/*
 * Visual logic block for BoxCollider2D.GetComponentInChildren. On entry it checks the collider
 * input, searches the collider's GameObject and then its children for a component of type t,
 * stores the first match in result, passes t through, and fires the unnamed default trigger. A
 * null collider sets the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks { 
  [VisualLogicBlockDescription(@"BoxCollider2D.GetComponentInChildren()

Input parameters:
 - BoxCollider2D Instance (BoxCollider2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
  [Obsolete]
  [VisualLogicBlock("GetComponentInChildren", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Do")]
  public class BoxCollider2DGetComponentInChildrenDo : LogicBlock { 
    public Variable BoxCollider2DIn;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof(Type), Name = "t")]
    public Variable tIn;
    [Parameter(VariableType.Out, typeof(Type), Name = "t")]
    public Variable tOut;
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
        // This return leaves result and tOut holding whatever they held before this call.
        ActivateTrigger("Error");
        return;
      }
		result.Value = inValue.GetComponentInChildren((System.Type)tIn.Value);
      tOut.Value = tIn.Value;
      ActivateTrigger();
    }
  }
}
