/*
 * Sets useNat on the HostData passed in and forwards the same modified instance through
 * HostDataOut. Without a HostData it fires Error and changes nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("useNat", "UnityEngine/HostData", ParentName = "HostData Set")]
  [VisualLogicBlockDescription(@"Sets useNat (Boolean) property of HostData")]
  public class HostDatauseNatSet : LogicBlock {

    public Variable HostDataIn;
    public Variable useNatIn;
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
        // The Boolean cast runs after the host check. A missing or non-Boolean input throws here,
        // leaving useNat unchanged with no trigger fired.
        lHostData.useNat = (Boolean)useNatIn.Value;
        HostDataOut.Value = lHostData;
        ActivateTrigger();
      } else {
        errorMessage.Value = "HostData is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
