/*
 * Reads the particleSystem property of a PolygonCollider2D into particlesystemOut. Unlike most
 * blocks here, this class carries no Obsolete attribute. Its In method still follows the same
 * sequence of cast, null check, copy and trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("particleSystem", "UnityEngine/PolygonCollider2D", ParentName = "[Inherited] PolygonCollider2D Get"), VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of PolygonCollider2D")]
  public class PolygonCollider2DparticleSystemGet : LogicBlock
  {
    public Variable PolygonCollider2DIn;
    [Parameter(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
    public Variable particlesystemOut;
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
        // The value is written before ActivateTrigger, so blocks started by the trigger read this
        // run's value.
        this.particlesystemOut.Value = polygonCollider2D.particleSystem;
        this.ActivateTrigger();
      }
    }
  }
}
