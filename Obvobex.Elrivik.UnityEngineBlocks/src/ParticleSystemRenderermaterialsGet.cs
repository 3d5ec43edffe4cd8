/*
 * Reads the materials array of a ParticleSystemRenderer for a graph. In casts the input to a
 * renderer, places the array in materialsOut and activates the default trigger, or writes
 * errorMessage and fires Error when no renderer is given.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using UnityEngine;
  using Obvobex.Elrivik.Runtime;

  [ VisualLogicBlock ( "materials", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
  [ VisualLogicBlockDescription ( "Return materials (Material[]) property of ParticleSystemRenderer" )]
  public class ParticleSystemRenderermaterialsGet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    [ Parameter ( VariableType.Output, typeof(Material[]), Name = "materials" )]
    public Variable materialsOut;
    [ Parameter ( VariableType.Output, typeof(String), Name = "Error Message" )]
    public Variable errorMessage;

    public override void OnInitializeDefaultData ()
    {
      RegisterOutputTrigger ( "Exit" ); RegisterOutputTrigger ( "Error" );
    }

    [ EntryTrigger ]
    public void In ()
    {
      object objParticleSystemRendererIn = ParticleSystemRendererIn.Value;
      var unityObjectParticleSystemRendererIn = objParticleSystemRendererIn as UnityEngine.ParticleSystemRenderer;
      bool isNotNull = unityObjectParticleSystemRendererIn != null;
      
      if ( isNotNull != true )
      {
        errorMessage.Value = "ParticleSystemRenderer is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      if ( isNotNull )
      {
        // In Unity, reading Renderer.materials gives this renderer its own material instances, so
        // changes to the returned entries affect only this renderer; the shared variant avoids
        // creating them.
        materialsOut.Value = unityObjectParticleSystemRendererIn.materials;
      
        ActivateTrigger ();
      }
    }
  }
}
