/*
 * Exposes the guiText member of a CircleCollider2D on guitextOut. In casts the input. When the
 * result is null it writes a fixed message to errorMessage and fires Error; otherwise it stores
 * the value and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [Obsolete()]
  [VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of CircleCollider2D")]
  [VisualLogicBlock("guiText", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
  public class CircleCollider2DguiTextGet : LogicBlock {
    public Variable CircleCollider2DIn;
    [Parameter(VariableType.Const, typeof(UnityEngine.GUIText), Name="guiText")]
    public Variable guitextOut;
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
        // Only this branch writes errorMessage, so the text stays after a later successful call.
        // guitextOut is left as it was, so downstream blocks should follow the Error trigger
        // rather than read it.
        ActivateTrigger("Error");
        // End Node 6
        return;
      }
      if (isNotNull == true)
      {
        // Node 4 - guitextOut: 
        guitextOut.Value = ((UnityEngine.Component)circleCollider2D).guiText;
        // End Node 4
        ActivateTrigger();
        return;
      }
    }
  }
}
