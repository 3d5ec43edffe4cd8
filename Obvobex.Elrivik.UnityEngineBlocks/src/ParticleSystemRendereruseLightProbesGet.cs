/*
 * Reads the useLightProbes flag of a ParticleSystemRenderer for a graph. In casts its input to a
 * renderer, copies the Boolean into uselightprobesOut and activates the default trigger, or stores
 * errorMessage and fires Error when no renderer is supplied.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using UnityEngine;
  using Obvobex.Elrivik.Runtime;

  [ VisualLogicBlock ( "useLightProbes", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
  [ VisualLogicBlockDescription ( "Return useLightProbes (Boolean) property of ParticleSystemRenderer" )]
  public class ParticleSystemRendereruseLightProbesGet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    [ Parameter ( VariableType.Output, typeof(bool), Name = "useLightProbes" )]
    public Variable uselightprobesOut;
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
      // The as cast plus Unity's overloaded comparison make this false for null, for a
      // non-renderer object and for a destroyed renderer.
      bool isNotNull = unityObjectParticleSystemRendererIn != null;
      
      if ( isNotNull != true )
      {
        errorMessage.Value = "ParticleSystemRenderer is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      if ( isNotNull )
      {
        // The flag is boxed at trigger time, so the output does not follow later changes to the
        // renderer.
        uselightprobesOut.Value = unityObjectParticleSystemRendererIn.useLightProbes;
      
        ActivateTrigger ();
      }
    }
  }
}
