/*
 * Sets the useLightProbes flag of a ParticleSystemRenderer from a graph. In checks the renderer,
 * unboxes useLightProbesIn to a Boolean, assigns it, forwards the same renderer via
 * ParticleSystemRendererOut and activates the default trigger. A missing renderer sets
 * errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using UnityEngine;
  using Obvobex.Elrivik.Runtime;

  [ VisualLogicBlock ( "useLightProbes", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set" )]
  [ VisualLogicBlockDescription ( "Sets useLightProbes (Boolean) property of ParticleSystemRenderer" )]
  public class ParticleSystemRendereruseLightProbesSet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    [ Parameter ( VariableType.Input, typeof(bool), Name = "useLightProbes" )]
    public Variable useLightProbesIn;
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
        // Unboxing needs a boxed bool: null throws NullReferenceException, and a string true or an
        // int 1 throws InvalidCastException, in each case before the renderer or output changes.
        unityObjectParticleSystemRendererIn.useLightProbes = (System.Boolean) useLightProbesIn.Value;
        // Passes on the changed renderer itself.
        ParticleSystemRendererOut.Value = unityObjectParticleSystemRendererIn;
      
        ActivateTrigger ();
      }
    }
  }
}
