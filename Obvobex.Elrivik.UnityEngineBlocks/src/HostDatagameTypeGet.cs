/*
 * Reads the gameType string from a HostData input into gametypeOut. When the input is null or
 * another type, it writes a fixed message to errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("gameType", "UnityEngine/HostData", ParentName = "HostData Get")]
  [VisualLogicBlockDescription(@"Return gameType (String) property of HostData")]
  public class HostDatagameTypeGet : LogicBlock {

    public Variable HostDataIn;
    public Variable gametypeOut;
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
        // Nothing here checks the string itself, so null or empty values succeed like any other.
        gametypeOut.Value = lHostData.gameType; ;
        ActivateTrigger();
      } else {
        errorMessage.Value = "HostData is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
