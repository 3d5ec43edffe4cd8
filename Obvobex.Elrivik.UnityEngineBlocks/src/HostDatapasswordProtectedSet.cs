/*
 * Sets the passwordProtected flag on the HostData received and passes the same, modified instance
 * on via HostDataOut. Without a HostData it writes errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("passwordProtected", "UnityEngine/HostData", ParentName = "HostData Set")]
  [VisualLogicBlockDescription(@"Sets passwordProtected (Boolean) property of HostData")]
  public class HostDatapasswordProtectedSet : LogicBlock {

    public Variable HostDataIn;
    public Variable passwordProtectedIn;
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
        // Nothing here supplies a default, so an input the Boolean cast can't handle throws here,
        // after the host check and before either trigger.
        lHostData.passwordProtected = (Boolean)passwordProtectedIn.Value;
        HostDataOut.Value = lHostData;
        ActivateTrigger();
      } else {
        errorMessage.Value = "HostData is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
