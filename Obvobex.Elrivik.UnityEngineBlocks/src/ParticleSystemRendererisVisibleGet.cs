/*
 * Exposes the isVisible flag of a ParticleSystemRenderer as a graph block. In casts the input to a
 * renderer, copies the Boolean into isvisibleOut and activates the default trigger, or stores an
 * error text and fires Error when no usable renderer arrives.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using UnityEngine;
  using Obvobex.Elrivik.Runtime;

  [ VisualLogicBlock ( "isVisible", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
  [ VisualLogicBlockDescription ( "Return isVisible (Boolean) property of ParticleSystemRenderer" )]
  public class ParticleSystemRendererisVisibleGet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    [ Parameter ( VariableType.Output, typeof(bool), Name = "isVisible" )]
    public Variable isvisibleOut;
    [ Parameter ( VariableType.Output, typeof(String), Name = "Error Message" )]
    public Variable errorMessage;

    public override void OnInitializeDefaultData ()
    {
      // Registers the Exit and Error output triggers; In fires Error by name, while its success
      // path calls ActivateTrigger with no argument.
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
        // errorMessage is written only here, so after a later success it still holds the text of
        // an earlier failure.
        errorMessage.Value = "ParticleSystemRenderer is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      if ( isNotNull )
      {
        isvisibleOut.Value = unityObjectParticleSystemRendererIn.isVisible;
      
        ActivateTrigger ();
      }
    }
  }
}
