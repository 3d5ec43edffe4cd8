/*
 * Exposes the collider2D property of a PolygonCollider2D as a graph output. In casts the input,
 * writes the property to collider2dOut and fires the unnamed trigger. If the instance is missing,
 * it writes an error message and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("collider2D", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get"), VisualLogicBlockDescription("Return collider2D (Collider2D) property of PolygonCollider2D")]
  public class PolygonCollider2Dcollider2DGet : LogicBlock
  {
    public Variable PolygonCollider2DIn;
    [Parameter(VariableType.Out, typeof(Collider2D), Name = "collider2D")]
    public Variable collider2dOut;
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
        // The message is written before the trigger fires, so blocks on the Error path can read
        // it.
        this.errorMessage.Value = "PolygonCollider2D is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        this.collider2dOut.Value = polygonCollider2D.collider2D;
        this.ActivateTrigger();
      }
    }
  }
}
