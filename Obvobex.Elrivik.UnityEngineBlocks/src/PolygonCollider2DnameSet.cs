/*
 * Renames a PolygonCollider2D to the string on nameIn and forwards the same instance on
 * PolygonCollider2DOut, so further blocks can act on it. A null or non-collider input skips the
 * write, sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("name", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Set"), VisualLogicBlockDescription("Sets name (String) property of PolygonCollider2D"), Obsolete]
  public class PolygonCollider2DnameSet : LogicBlock
  {
    public Variable PolygonCollider2DIn;
    [Parameter(VariableType.In, typeof(string), Name = "name")]
    public Variable nameIn;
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
        // A nameIn value that is not a string throws InvalidCastException here; a null value
        // passes the cast unchanged.
        polygonCollider2D.name = (string) this.nameIn.Value;
        this.PolygonCollider2DOut.Value = polygonCollider2D;
        this.ActivateTrigger();
      }
    }
  }
}
