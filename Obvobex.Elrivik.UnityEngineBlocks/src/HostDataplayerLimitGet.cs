/*
 * Reads the Int32 player limit from a HostData input into playerlimitOut. A null or non-HostData
 * input instead sets errorMessage to a fixed text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("playerLimit", "UnityEngine/HostData", ParentName = "HostData Get")]
  [VisualLogicBlockDescription(@"Return playerLimit (Int32) property of HostData")]
  public class HostDataplayerLimitGet : LogicBlock {

    public Variable HostDataIn;
    public Variable playerlimitOut;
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
        // The limit is passed on unchecked, so zero or negative values go out on the success path
        // like any other.
        playerlimitOut.Value = lHostData.playerLimit; ;
        ActivateTrigger();
      } else {
        errorMessage.Value = "HostData is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
