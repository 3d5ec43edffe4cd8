/*
 * Assigns a new gameName to the HostData received and hands the same instance on via HostDataOut,
 * so the change is visible wherever that object is referenced. A missing host goes to Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("gameName", "UnityEngine/HostData", ParentName = "HostData Set")]
  [VisualLogicBlockDescription(@"Sets gameName (String) property of HostData")]
  public class HostDatagameNameSet : LogicBlock {

    public Variable HostDataIn;
    public Variable gameNameIn;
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
        // A null input passes null to gameName. A non-string value makes the cast throw before any
        // trigger fires.
        lHostData.gameName = (String)gameNameIn.Value;
        HostDataOut.Value = lHostData;
        ActivateTrigger();
      } else {
        errorMessage.Value = "HostData is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
