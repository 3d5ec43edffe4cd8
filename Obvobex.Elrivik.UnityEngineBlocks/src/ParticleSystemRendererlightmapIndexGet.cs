/*
 * Reads the lightmapIndex of a ParticleSystemRenderer for a graph. In casts its input to a
 * renderer, writes the integer to lightmapindexOut and activates the default trigger, or records
 * an error message and fires Error when no renderer is supplied.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using UnityEngine;
  using Obvobex.Elrivik.Runtime;

  [ VisualLogicBlock ( "lightmapIndex", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
  [ VisualLogicBlockDescription ( "Return lightmapIndex (Int32) property of ParticleSystemRenderer" )]
  public class ParticleSystemRendererlightmapIndexGet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    [ Parameter ( VariableType.Output, typeof(int), Name = "lightmapIndex" )]
    public Variable lightmapindexOut;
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
      // False for a null input, a non-renderer object, or a renderer destroyed in Unity.
      bool isNotNull = unityObjectParticleSystemRendererIn != null;
      
      if ( isNotNull != true )
      {
        errorMessage.Value = "ParticleSystemRenderer is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      if ( isNotNull )
      {
        // The int is boxed at this moment, so the output does not follow later changes to the
        // renderer until In runs again.
        lightmapindexOut.Value = unityObjectParticleSystemRendererIn.lightmapIndex;
      
        ActivateTrigger ();
      }
    }
  }
}
