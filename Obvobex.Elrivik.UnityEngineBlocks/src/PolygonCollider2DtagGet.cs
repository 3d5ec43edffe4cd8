/*
 * Reads the tag of a PolygonCollider2D into tagOut as a string. In casts the input and reports a
 * null instance through errorMessage and the Error trigger. Otherwise it copies the tag and fires
 * the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("tag", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get"), VisualLogicBlockDescription("Return tag (String) property of PolygonCollider2D"), Obsolete]
  public class PolygonCollider2DtagGet : LogicBlock
  {
    public Variable PolygonCollider2DIn;
    [Parameter(VariableType.Out, typeof(string), Name = "tag")]
    public Variable tagOut;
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
      // The cast runs on every call, so each run of In reads the connected value afresh.
      PolygonCollider2D polygonCollider2D = this.PolygonCollider2DIn.Value as PolygonCollider2D;
      if (polygonCollider2D == null)
      {
        this.errorMessage.Value = "PolygonCollider2D is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        this.tagOut.Value = polygonCollider2D.tag;
        this.ActivateTrigger();
      }
    }
  }
}
