/*
 * Reads the renderer member of a CircleCollider2D into rendererOut. In casts CircleCollider2DIn
 * and reports a null or mistyped input through errorMessage and the Error trigger; otherwise it
 * writes the value and fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of CircleCollider2D")]
  [VisualLogicBlock("renderer", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
  [Obsolete()]
  public class CircleCollider2DrendererGet : LogicBlock {
    public Variable CircleCollider2DIn;
    [Parameter(VariableType.Const, typeof(UnityEngine.Renderer), Name="renderer")]
    public Variable rendererOut;
    [Parameter(VariableType.Const, typeof(string), Name="Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTrigger()]
    public void In()
    {
      // Local variables:
      UnityEngine.CircleCollider2D circleCollider2D;
      bool isNotNull;

      // Node 1 - isNotNull: 
      circleCollider2D = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
      isNotNull = circleCollider2D != null;
      // End Node 1
      if (!isNotNull)
      {
        // Node 6 - IsNotNullFalse: 
        errorMessage.Value = "CircleCollider2D is NULL";
        ActivateTrigger("Error");
        // End Node 6
        return;
      }
      // Always true at this point, because the failing branch returned. The cast to Component
      // reads the renderer member declared there, and the value is written to rendererOut before
      // the success trigger fires so listeners see it.
      if (isNotNull == true)
      {
        // Node 4 - rendererOut: 
        rendererOut.Value = ((UnityEngine.Component)circleCollider2D).renderer;
        // End Node 4
        ActivateTrigger();
        return;
      }
    }
  }
}
