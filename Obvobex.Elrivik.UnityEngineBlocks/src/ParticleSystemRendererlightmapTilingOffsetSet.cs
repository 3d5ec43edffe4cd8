/*
 * Sets the lightmapTilingOffset of a ParticleSystemRenderer from a graph. In checks the renderer,
 * unboxes lightmapTilingOffsetIn to a Vector4, assigns it, hands the same renderer on through
 * ParticleSystemRendererOut and activates the default trigger. A missing renderer sets
 * errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using UnityEngine;
  using Obvobex.Elrivik.Runtime;

  [ VisualLogicBlock ( "lightmapTilingOffset", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set" )]
  [ VisualLogicBlockDescription ( "Sets lightmapTilingOffset (Vector4) property of ParticleSystemRenderer" )]
  public class ParticleSystemRendererlightmapTilingOffsetSet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    [ Parameter ( VariableType.Input, typeof(Vector4), Name = "lightmapTilingOffset" )]
    public Variable lightmapTilingOffsetIn;
    public Variable ParticleSystemRendererOut;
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
        // Unboxing requires a boxed Vector4 itself: null, or another type such as a Vector3
        // despite its implicit conversion, throws before the renderer or output change.
        unityObjectParticleSystemRendererIn.lightmapTilingOffset = (UnityEngine.Vector4) lightmapTilingOffsetIn.Value;
        // Same instance as the input, now carrying the new offset.
        ParticleSystemRendererOut.Value = unityObjectParticleSystemRendererIn;
      
        ActivateTrigger ();
      }
    }
  }
}
