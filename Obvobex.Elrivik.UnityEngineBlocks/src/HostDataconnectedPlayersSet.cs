/*
 * Sets the connected player count on the HostData passed in and forwards that same, now changed,
 * instance through HostDataOut. A missing host fires Error instead and leaves HostDataOut unset.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("connectedPlayers", "UnityEngine/HostData", ParentName = "HostData Set")]
  [VisualLogicBlockDescription(@"Sets connectedPlayers (Int32) property of HostData")]
  public class HostDataconnectedPlayersSet : LogicBlock {

    public Variable HostDataIn;
    public Variable connectedPlayersIn;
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
        // The Int32 cast runs after the host check, so an input it can't handle throws here with
        // the host untouched and neither trigger fired.
        lHostData.connectedPlayers = (Int32)connectedPlayersIn.Value;
        // No copy is made: HostDataOut refers to the same object as HostDataIn.
        HostDataOut.Value = lHostData;
        ActivateTrigger();
      } else {
        errorMessage.Value = "HostData is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
