/*
 * Sets the lightProbeAnchor of a ParticleSystemRenderer from a graph. In checks the renderer
 * input, casts lightProbeAnchorIn to Transform and stores it on the renderer, then passes that
 * same renderer to ParticleSystemRendererOut and activates the default trigger. Without a renderer
 * it sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using UnityEngine;
  using Obvobex.Elrivik.Runtime;

  [ VisualLogicBlock ( "lightProbeAnchor", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set" )]
  [ VisualLogicBlockDescription ( "Sets lightProbeAnchor (Transform) property of ParticleSystemRenderer" )]
  public class ParticleSystemRendererlightProbeAnchorSet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    [ Parameter ( VariableType.Input, typeof(Transform), Name = "lightProbeAnchor" )]
    public Variable lightProbeAnchorIn;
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
        // This is a reference cast: a null input clears the anchor, while an object of another
        // type throws InvalidCastException before the output or any trigger is touched.
        unityObjectParticleSystemRendererIn.lightProbeAnchor = (UnityEngine.Transform) lightProbeAnchorIn.Value;
        // The output refers to the renderer just changed, not a copy.
        ParticleSystemRendererOut.Value = unityObjectParticleSystemRendererIn;
      
        ActivateTrigger ();
      }
    }
  }
}
