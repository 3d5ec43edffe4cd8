/*
 * Reads the Boolean passwordProtected flag from a HostData input into passwordprotectedOut, or
 * reports a null or non-HostData input on errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("passwordProtected", "UnityEngine/HostData", ParentName = "HostData Get")]
  [VisualLogicBlockDescription(@"Return passwordProtected (Boolean) property of HostData")]
  public class HostDatapasswordProtectedGet : LogicBlock {

    public Variable HostDataIn;
    public Variable passwordprotectedOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData() {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      // The as-cast turns a wrongly typed input into null, so the message says NULL even when
      // something else was supplied.
      var lHostData = HostDataIn.Value as HostData;
      if (lHostData != null) {
        passwordprotectedOut.Value = lHostData.passwordProtected; ;
        ActivateTrigger();
      } else {
        errorMessage.Value = "HostData is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
