/*
 * Publishes the guiTexture property of a PolygonCollider2D on guitextureOut. In casts the input
 * and branches once. A null instance leads to an error message and the Error trigger; anything
 * else leads to copying the property and firing the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("guiTexture", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get"), VisualLogicBlockDescription("Return guiTexture (GUITexture) property of PolygonCollider2D"), Obsolete]
  public class PolygonCollider2DguiTextureGet : LogicBlock
  {
    public Variable PolygonCollider2DIn;
    [Parameter(VariableType.Out, typeof(GUITexture), Name = "guiTexture")]
    public Variable guitextureOut;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      // The name Error must match exactly the name that In passes to ActivateTrigger on a null
      // input.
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
        this.guitextureOut.Value = polygonCollider2D.guiTexture;
        this.ActivateTrigger();
      }
    }
  }
}
