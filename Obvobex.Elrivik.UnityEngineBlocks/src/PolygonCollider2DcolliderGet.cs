/*
 * Reads the collider property of a PolygonCollider2D into colliderOut for use elsewhere in the
 * graph. In resolves the input with an as cast. It either copies the property and fires the
 * unnamed trigger, or reports a null instance through errorMessage and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("collider", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get"), VisualLogicBlockDescription("Return collider (Collider) property of PolygonCollider2D"), Obsolete]
  public class PolygonCollider2DcolliderGet : LogicBlock
  {
    public Variable PolygonCollider2DIn;
    [Parameter(VariableType.Out, typeof(Collider), Name = "collider")]
    public Variable colliderOut;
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
        // This line is only reached with a non-null collider, so the read needs no further check.
        this.colliderOut.Value = polygonCollider2D.collider;
        this.ActivateTrigger();
      }
    }
  }
}
