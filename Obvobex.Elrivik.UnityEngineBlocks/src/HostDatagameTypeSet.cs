/*
 * Changes gameType on the HostData passed in and forwards the same instance through HostDataOut,
 * so holders of that reference see the new value. A null or wrongly typed host takes the Error
 * path.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("gameType", "UnityEngine/HostData", ParentName = "HostData Set")]
  [VisualLogicBlockDescription(@"Sets gameType (String) property of HostData")]
  public class HostDatagameTypeSet : LogicBlock {

    public Variable HostDataIn;
    public Variable gameTypeIn;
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
        // The cast runs only after the host check. A non-string input throws here with no trigger
        // fired.
        lHostData.gameType = (String)gameTypeIn.Value;
        // HostDataOut is set after the assignment, so downstream blocks get the updated object.
        HostDataOut.Value = lHostData;
        ActivateTrigger();
      } else {
        errorMessage.Value = "HostData is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
