/*
 * Assigns the string on tagIn to the tag of a PolygonCollider2D and forwards the same collider on
 * PolygonCollider2DOut. In writes nothing when the input is null or not a collider; in that case
 * it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("tag", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Set"), VisualLogicBlockDescription("Sets tag (String) property of PolygonCollider2D"), Obsolete]
  public class PolygonCollider2DtagSet : LogicBlock
  {
    public Variable PolygonCollider2DIn;
    [Parameter(VariableType.In, typeof(string), Name = "tag")]
    public Variable tagIn;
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
        // The write happens before the instance is forwarded, so blocks on the outgoing trigger
        // see the new tag.
        polygonCollider2D.tag = (string) this.tagIn.Value;
        this.PolygonCollider2DOut.Value = polygonCollider2D;
        this.ActivateTrigger();
      }
    }
  }
}
