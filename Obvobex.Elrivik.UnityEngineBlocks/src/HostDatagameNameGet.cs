/*
 * Copies the gameName string of a HostData input to gamenameOut and continues. When the input is
 * null or not a HostData, it writes "HostData is NULL" to errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("gameName", "UnityEngine/HostData", ParentName = "HostData Get")]
  [VisualLogicBlockDescription(@"Return gameName (String) property of HostData")]
  public class HostDatagameNameGet : LogicBlock {

    public Variable HostDataIn;
    public Variable gamenameOut;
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
        // The string is passed on as is, so a null or empty gameName still takes the success path.
        gamenameOut.Value = lHostData.gameName; ;
        ActivateTrigger();
      } else {
        errorMessage.Value = "HostData is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
