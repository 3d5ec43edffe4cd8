/*
 * Reads the name of a PolygonCollider2D into nameOut as a string. In casts the input. It either
 * copies the name and fires the unnamed trigger, or records that the instance is null and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("name", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get"), VisualLogicBlockDescription("Return name (String) property of PolygonCollider2D"), Obsolete]
  public class PolygonCollider2DnameGet : LogicBlock
  {
    public Variable PolygonCollider2DIn;
    [Parameter(VariableType.Out, typeof(string), Name = "name")]
    public Variable nameOut;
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
        // Strings are immutable, so a later rename of the collider does not alter the value
        // already held here.
        this.nameOut.Value = polygonCollider2D.name;
        this.ActivateTrigger();
      }
    }
  }
}
