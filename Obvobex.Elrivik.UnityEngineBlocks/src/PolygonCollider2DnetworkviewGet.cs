/*
 * Reads the networkView property of a PolygonCollider2D into networkviewOut. In checks the cast
 * input once. A null instance yields an error message and the Error trigger; a collider yields the
 * copied property and the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("networkView", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get"), VisualLogicBlockDescription("Return networkView (NetworkView) property of PolygonCollider2D"), Obsolete]
  public class PolygonCollider2DnetworkViewGet : LogicBlock
  {
    public Variable PolygonCollider2DIn;
    [Parameter(VariableType.Out, typeof(NetworkView), Name = "networkView")]
    public Variable networkviewOut;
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
        // The message is set before ActivateTrigger, so the Error branch can read it.
        this.errorMessage.Value = "PolygonCollider2D is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        // The property value goes out as read; this block adds no check of its own on the result.
        this.networkviewOut.Value = polygonCollider2D.networkView;
        this.ActivateTrigger();
      }
    }
  }
}
