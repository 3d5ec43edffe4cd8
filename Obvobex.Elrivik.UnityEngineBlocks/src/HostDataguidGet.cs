/*
 * Reads the guid string from a HostData input into guidOut, or fires Error with "HostData is NULL"
 * when the input is null or not a HostData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("guid", "UnityEngine/HostData", ParentName = "HostData Get")]
  [VisualLogicBlockDescription(@"Return guid (String) property of HostData")]
  public class HostDataguidGet : LogicBlock {

    public Variable HostDataIn;
    public Variable guidOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData() {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      // The as-cast folds null and wrongly typed input into one case.
      var lHostData = HostDataIn.Value as HostData;
      if (lHostData != null) {
        // The value is forwarded without any parsing or format check.
        guidOut.Value = lHostData.guid; ;
        ActivateTrigger();
      } else {
        errorMessage.Value = "HostData is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
