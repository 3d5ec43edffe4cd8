/*
 * Outputs the ip string array of a HostData input through ipOut. When no HostData arrives, it
 * takes the Error path with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("ip", "UnityEngine/HostData", ParentName = "HostData Get")]
  [VisualLogicBlockDescription(@"Return ip (String[]) property of HostData")]
  public class HostDataipGet : LogicBlock {

    public Variable HostDataIn;
    public Variable ipOut;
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
        // The array is handed on as HostData returns it. An empty or null array still counts as
        // success.
        ipOut.Value = lHostData.ip; ;
        ActivateTrigger();
      } else {
        errorMessage.Value = "HostData is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
