/*
 * Writes a new player limit into the HostData passed in and forwards that instance through
 * HostDataOut. With no HostData it fires Error and leaves HostDataOut unset.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("playerLimit", "UnityEngine/HostData", ParentName = "HostData Set")]
  [VisualLogicBlockDescription(@"Sets playerLimit (Int32) property of HostData")]
  public class HostDataplayerLimitSet : LogicBlock {

    public Variable HostDataIn;
    public Variable playerLimitIn;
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
        // No range check is made, so zero or negative values are stored as given. An input the
        // Int32 cast can't handle throws before any trigger fires.
        lHostData.playerLimit = (Int32)playerLimitIn.Value;
        HostDataOut.Value = lHostData;
        ActivateTrigger();
      } else {
        errorMessage.Value = "HostData is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
