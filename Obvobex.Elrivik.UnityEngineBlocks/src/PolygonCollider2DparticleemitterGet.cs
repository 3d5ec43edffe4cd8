/*
 * Publishes the particleEmitter property of a PolygonCollider2D on particleemitterOut. In casts
 * the input and branches. A null instance writes an error string and fires Error; otherwise the
 * property is copied and the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("particleEmitter", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get"), VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of PolygonCollider2D"), Obsolete]
  public class PolygonCollider2DparticleEmitterGet : LogicBlock
  {
    public Variable PolygonCollider2DIn;
    [Parameter(VariableType.Out, typeof(ParticleEmitter), Name = "particleEmitter")]
    public Variable particleemitterOut;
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
      // The as cast gives null for a missing input or for any other type, so both end up on the
      // same Error branch.
      PolygonCollider2D polygonCollider2D = this.PolygonCollider2DIn.Value as PolygonCollider2D;
      if (polygonCollider2D == null)
      {
        this.errorMessage.Value = "PolygonCollider2D is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        this.particleemitterOut.Value = polygonCollider2D.particleEmitter;
        this.ActivateTrigger();
      }
    }
  }
}
