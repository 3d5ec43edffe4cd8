/*
 * Reads the lightProbeAnchor Transform of a ParticleSystemRenderer for a graph. In resolves the
 * renderer from its input, puts the anchor into lightprobeanchorOut and activates the default
 * trigger, or sets errorMessage and fires Error when the renderer is absent.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using UnityEngine;
  using Obvobex.Elrivik.Runtime;

  [ VisualLogicBlock ( "lightProbeAnchor", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
  [ VisualLogicBlockDescription ( "Return lightProbeAnchor (Transform) property of ParticleSystemRenderer" )]
  public class ParticleSystemRendererlightProbeAnchorGet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    [ Parameter ( VariableType.Output, typeof(Transform), Name = "lightProbeAnchor" )]
    public Variable lightprobeanchorOut;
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
      // A null input, an object that is not a renderer and a destroyed renderer all fail this
      // test, the last through Unity's overloaded comparison.
      bool isNotNull = unityObjectParticleSystemRendererIn != null;
      
      if ( isNotNull != true )
      {
        errorMessage.Value = "ParticleSystemRenderer is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      if ( isNotNull )
      {
        // A renderer with no anchor yields null here and still takes the success path.
        lightprobeanchorOut.Value = unityObjectParticleSystemRendererIn.lightProbeAnchor;
      
        ActivateTrigger ();
      }
    }
  }
}
