/*
 * Reads the Int32 port from a HostData input into portOut and continues, or fires Error with
 * "HostData is NULL" when the input is missing or of another type.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("port", "UnityEngine/HostData", ParentName = "HostData Get")]
  [VisualLogicBlockDescription(@"Return port (Int32) property of HostData")]
  public class HostDataportGet : LogicBlock {

    public Variable HostDataIn;
    public Variable portOut;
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
        // The port is not range-checked here, so any Int32 goes out as is.
        portOut.Value = lHostData.port; ;
        ActivateTrigger();
      } else {
        errorMessage.Value = "HostData is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
