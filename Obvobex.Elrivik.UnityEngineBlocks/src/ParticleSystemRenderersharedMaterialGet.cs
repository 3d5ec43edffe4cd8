/*
 * Reads the sharedMaterial of a ParticleSystemRenderer for a graph. In resolves the renderer from
 * its input, writes the Material to sharedmaterialOut and activates the default trigger, or
 * records errorMessage and fires Error when the renderer is missing.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using UnityEngine;
  using Obvobex.Elrivik.Runtime;

  [ VisualLogicBlock ( "sharedMaterial", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
  [ VisualLogicBlockDescription ( "Return sharedMaterial (Material) property of ParticleSystemRenderer" )]
  public class ParticleSystemRenderersharedMaterialGet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    [ Parameter ( VariableType.Output, typeof(Material), Name = "sharedMaterial" )]
    public Variable sharedmaterialOut;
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
      // A null input, a non-renderer object and a destroyed renderer all make this false.
      bool isNotNull = unityObjectParticleSystemRendererIn != null;
      
      if ( isNotNull != true )
      {
        errorMessage.Value = "ParticleSystemRenderer is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      if ( isNotNull )
      {
        // In Unity this is the material asset itself, so edits made through it downstream reach
        // every renderer that uses it.
        sharedmaterialOut.Value = unityObjectParticleSystemRendererIn.sharedMaterial;
      
        ActivateTrigger ();
      }
    }
  }
}
