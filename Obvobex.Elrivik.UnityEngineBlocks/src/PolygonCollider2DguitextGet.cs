/*
 * Reads the guiText property of a PolygonCollider2D into guitextOut. In has two ways out. After a
 * null instance it sets a message and fires Error; after the property is copied it fires the
 * unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("guiText", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get"), VisualLogicBlockDescription("Return guiText (GUIText) property of PolygonCollider2D"), Obsolete]
  public class PolygonCollider2DguiTextGet : LogicBlock
  {
    public Variable PolygonCollider2DIn;
    [Parameter(VariableType.Out, typeof(GUIText), Name = "guiText")]
    public Variable guitextOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      PolygonCollider2D polygonCollider2D = this.PolygonCollider2DIn.Value as PolygonCollider2D;
      if (polygonCollider2D == null)
      {
        this.errorMessage.Value = "PolygonCollider2D is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        // The output is set before the trigger, so blocks run by the trigger read the new value.
        this.guitextOut.Value = polygonCollider2D.guiText;
        this.ActivateTrigger();
      }
    }
  }
}
