/*
 * Assigns a sharedMaterial to a ParticleSystemRenderer from a graph. In validates the renderer,
 * casts sharedMaterialIn to Material, stores it, passes the same renderer on through
 * ParticleSystemRendererOut and activates the default trigger. Without a renderer it sets
 * errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using UnityEngine;
  using Obvobex.Elrivik.Runtime;

  [ VisualLogicBlock ( "sharedMaterial", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set" )]
  [ VisualLogicBlockDescription ( "Sets sharedMaterial (Material) property of ParticleSystemRenderer" )]
  public class ParticleSystemRenderersharedMaterialSet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    [ Parameter ( VariableType.Input, typeof(Material), Name = "sharedMaterial" )]
    public Variable sharedMaterialIn;
    /// <summary>
    /// Set only on success, to the very renderer that was changed, so following blocks can keep
    /// working on it.
    /// </summary>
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
        // This is a reference cast: null clears the material, while an object of another type
        // throws InvalidCastException, leaving the output and triggers untouched.
        unityObjectParticleSystemRendererIn.sharedMaterial = (UnityEngine.Material) sharedMaterialIn.Value;
        ParticleSystemRendererOut.Value = unityObjectParticleSystemRendererIn;
      
        ActivateTrigger ();
      }
    }
  }
}
