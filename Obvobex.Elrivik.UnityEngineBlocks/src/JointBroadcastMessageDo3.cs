/*
 * Calls BroadcastMessage on a Joint with the given method name and SendMessageOptions, then echoes
 * both inputs to their outputs and stores the Joint in result. A null or non-Joint input instead
 * writes errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [Obsolete]
  [VisualLogicBlock("BroadcastMessage", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
  [VisualLogicBlockDescription(@"Joint.BroadcastMessage()

Input parameters:
 - Joint Instance (Joint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
  public class JointBroadcastMessageDo3 : LogicBlock {

    public Variable JointIn;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsOut;
    /// <summary>
    /// Holds the Joint itself after a successful call, since BroadcastMessage returns nothing.
    /// </summary>
    public Variable result;

    public override void OnInitializeDefaultData() {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      var item = JointIn.Value as Joint;
      if (item != null) {
        // Unity runs the named method on every MonoBehaviour of the Joint's GameObject and its
        // children. The outputs below are set only if this call returns normally.
        item.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        optionsOut.Value = optionsIn.Value;
        result.Value = item;

        ActivateTrigger();
      } else {
        errorMessage.Value = "Joint Instance is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
