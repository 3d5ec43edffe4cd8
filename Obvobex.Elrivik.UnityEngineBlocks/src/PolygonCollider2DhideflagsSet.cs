/*
 * Sets the hideFlags of a PolygonCollider2D from hideFlagsIn and passes the same collider on
 * through PolygonCollider2DOut. In writes the property only after the input has been cast and
 * found non-null. A missing instance leaves everything unchanged, sets a message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("hideFlags", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Set"), VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of PolygonCollider2D"), Obsolete]
  public class PolygonCollider2DhideFlagsSet : LogicBlock
  {
    public Variable PolygonCollider2DIn;
    [Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
    public Variable hideFlagsIn;
    public Variable PolygonCollider2DOut;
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
        // A value that cannot be unboxed to HideFlags, null included, makes this cast throw before
        // anything is written.
        polygonCollider2D.hideFlags = (HideFlags) this.hideFlagsIn.Value;
        this.PolygonCollider2DOut.Value = polygonCollider2D;
        this.ActivateTrigger();
      }
    }
  }
}
