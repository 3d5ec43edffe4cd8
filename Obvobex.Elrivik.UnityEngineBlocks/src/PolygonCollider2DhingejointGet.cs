/*
 * Reads the hingeJoint property of a PolygonCollider2D into hingejointOut. In resolves the input
 * with an as cast. A null result sets errorMessage and fires Error; a valid collider has its
 * property copied before the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("hingeJoint", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get"), VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of PolygonCollider2D"), Obsolete]
  public class PolygonCollider2DhingeJointGet : LogicBlock
  {
    public Variable PolygonCollider2DIn;
    [Parameter(VariableType.Out, typeof(HingeJoint), Name = "hingeJoint")]
    public Variable hingejointOut;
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
        // This is the same wording as the other getters here; only the GetPath block says Instance
        // in its message.
        this.errorMessage.Value = "PolygonCollider2D is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        this.hingejointOut.Value = polygonCollider2D.hingeJoint;
        this.ActivateTrigger();
      }
    }
  }
}
