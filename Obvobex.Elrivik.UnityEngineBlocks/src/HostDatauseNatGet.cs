/*
 * Reads the Boolean useNat flag from a HostData input into usenatOut. When the input is null or
 * not a HostData, it writes a fixed message to errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("useNat", "UnityEngine/HostData", ParentName = "HostData Get")]
  [VisualLogicBlockDescription(@"Return useNat (Boolean) property of HostData")]
  public class HostDatauseNatGet : LogicBlock {

    public Variable HostDataIn;
    public Variable usenatOut;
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
        // Only this branch writes usenatOut, so after an error it keeps its earlier value.
        usenatOut.Value = lHostData.useNat; ;
        ActivateTrigger();
      } else {
        errorMessage.Value = "HostData is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
