/*
 * Replaces the ip array on the HostData passed in and forwards that same instance through
 * HostDataOut. A null or wrongly typed host fires Error and changes nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("ip", "UnityEngine/HostData", ParentName = "HostData Set")]
  [VisualLogicBlockDescription(@"Sets ip (String[]) property of HostData")]
  public class HostDataipSet : LogicBlock {

    public Variable HostDataIn;
    public Variable ipIn;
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
        // The String[] cast accepts null but throws for a value it can't cast. It runs before any
        // trigger, so in that case neither trigger fires.
        lHostData.ip = (String[])ipIn.Value;
        HostDataOut.Value = lHostData;
        ActivateTrigger();
      } else {
        errorMessage.Value = "HostData is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
