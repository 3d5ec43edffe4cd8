/*
 * Reads the lightmapTilingOffset Vector4 of a ParticleSystemRenderer for a graph. In resolves the
 * renderer from its input, stores the vector in lightmaptilingoffsetOut and activates the default
 * trigger, or sets errorMessage and fires Error when no renderer is available.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using UnityEngine;
  using Obvobex.Elrivik.Runtime;

  [ VisualLogicBlock ( "lightmapTilingOffset", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
  [ VisualLogicBlockDescription ( "Return lightmapTilingOffset (Vector4) property of ParticleSystemRenderer" )]
  public class ParticleSystemRendererlightmapTilingOffsetGet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    [ Parameter ( VariableType.Output, typeof(Vector4), Name = "lightmapTilingOffset" )]
    public Variable lightmaptilingoffsetOut;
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
      // Holds false for a null input, a non-renderer object, or a destroyed renderer.
      bool isNotNull = unityObjectParticleSystemRendererIn != null;
      
      if ( isNotNull != true )
      {
        errorMessage.Value = "ParticleSystemRenderer is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      if ( isNotNull )
      {
        // Vector4 is a struct, so boxing it into the output captures a copy; editing that copy
        // leaves the renderer unchanged.
        lightmaptilingoffsetOut.Value = unityObjectParticleSystemRendererIn.lightmapTilingOffset;
      
        ActivateTrigger ();
      }
    }
  }
}
