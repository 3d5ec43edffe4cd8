/*
 * Writes the Unity instance ID of a Joint input to result as an Int32 and continues. When the
 * input is null or not a Joint, it writes "Joint Instance is NULL" and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("GetInstanceID", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
  [Obsolete]
  [VisualLogicBlockDescription(@"Joint.GetInstanceID()

Input parameters:
 - Joint Instance (Joint)

Output parameters:
 - result (Int32)
")]
  public class JointGetInstanceIDDo : LogicBlock {

    public Variable JointIn;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Out, typeof(int), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData() {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      var item = JointIn.Value as Joint;
      if (item != null) {
        // The ID comes from UnityEngine.Object, so it identifies this component object, not its
        // GameObject.
        result.Value = item.GetInstanceID();

        ActivateTrigger();
      } else {
        errorMessage.Value = "Joint Instance is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
