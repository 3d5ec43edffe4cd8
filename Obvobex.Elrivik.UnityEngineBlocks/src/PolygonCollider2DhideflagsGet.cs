/*
 * Reads the hideFlags of a PolygonCollider2D and writes them, as a HideFlags value, to
 * hideflagsOut. In takes the same route as the other getters: it casts the input, reports a null
 * instance through errorMessage and Error, or copies the property and fires the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("hideFlags", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get"), VisualLogicBlockDescription("Return hideFlags (HideFlags) property of PolygonCollider2D"), Obsolete]
  public class PolygonCollider2DhideFlagsGet : LogicBlock
  {
    public Variable PolygonCollider2DIn;
    [Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
    public Variable hideflagsOut;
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
        // HideFlags is an enum, so the output holds a boxed value.
        this.hideflagsOut.Value = polygonCollider2D.hideFlags;
        this.ActivateTrigger();
      }
    }
  }
}
