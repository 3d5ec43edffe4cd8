/*
 * Reads the connected player count from a HostData input into connectedplayersOut as an Int32, or
 * fires Error with a fixed message when the input is not a HostData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("connectedPlayers", "UnityEngine/HostData", ParentName = "HostData Get")]
  [VisualLogicBlockDescription(@"Return connectedPlayers (Int32) property of HostData")]
  public class HostDataconnectedPlayersGet : LogicBlock {

    public Variable HostDataIn;
    public Variable connectedplayersOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData() {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      // Because of the as-cast, a value of the wrong type is reported with the same "HostData is
      // NULL" text as a real null.
      var lHostData = HostDataIn.Value as HostData;
      if (lHostData != null) {
        // Only this branch writes connectedplayersOut, so on error it keeps its prior value.
        connectedplayersOut.Value = lHostData.connectedPlayers; ;
        ActivateTrigger();
      } else {
        errorMessage.Value = "HostData is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
