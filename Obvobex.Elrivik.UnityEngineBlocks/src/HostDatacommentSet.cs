/*
 * Writes a string into the comment of the HostData given as input, then passes the same instance
 * on through HostDataOut, so every other holder of that reference sees the change.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("comment", "UnityEngine/HostData", ParentName = "HostData Set")]
  [VisualLogicBlockDescription(@"Sets comment (String) property of HostData")]
  public class HostDatacommentSet : LogicBlock {

    public Variable HostDataIn;
    public Variable commentIn;
    public Variable HostDataOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData() {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      var lHostData = HostDataIn.Value as HostData;
      if (lHostData != null) {
        // A null input stores null here. A value the string cast can't handle throws before any
        // trigger fires.
        lHostData.comment = (String)commentIn.Value;
        HostDataOut.Value = lHostData;
        ActivateTrigger();
      } else {
        // errorMessage is written only on this branch, so after a success it still holds any
        // earlier message.
        errorMessage.Value = "HostData is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
