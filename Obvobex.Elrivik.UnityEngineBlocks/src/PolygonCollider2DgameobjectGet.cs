/*
 * Reads the gameObject that a PolygonCollider2D belongs to and publishes it on gameobjectOut. In
 * checks the input first. A null or non-collider value sets an error string and fires Error;
 * otherwise the output is filled and the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("gameObject", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get"), VisualLogicBlockDescription("Return gameObject (GameObject) property of PolygonCollider2D"), Obsolete]
  public class PolygonCollider2DgameObjectGet : LogicBlock
  {
    public Variable PolygonCollider2DIn;
    [Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
    public Variable gameobjectOut;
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
      // Unity's overloaded equality also treats a destroyed collider as null here, so a destroyed
      // collider is routed to Error.
      if (polygonCollider2D == null)
      {
        this.errorMessage.Value = "PolygonCollider2D is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        this.gameobjectOut.Value = polygonCollider2D.gameObject;
        this.ActivateTrigger();
      }
    }
  }
}
