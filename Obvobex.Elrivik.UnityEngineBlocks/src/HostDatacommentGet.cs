/*
 * Reads the comment string from a HostData input and writes it to commentOut, or reports the
 * missing host through the Error trigger. Both output triggers must be registered before In runs.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

  [VisualLogicBlock("comment", "UnityEngine/HostData", ParentName = "HostData Get")]
  [VisualLogicBlockDescription(@"Return comment (String) property of HostData")]
  public class HostDatacommentGet : LogicBlock {

    public Variable HostDataIn;
    public Variable commentOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData() {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In() {
      // The as-cast yields null both for a null input and for a value of another type, so either
      // case takes the error branch.
      var lHostData = HostDataIn.Value as HostData;
      if (lHostData != null) {
        commentOut.Value = lHostData.comment; ;
        ActivateTrigger();
      } else {
        errorMessage.Value = "HostData is NULL";
        ActivateTrigger("Error");
      }
    }
  }

}
