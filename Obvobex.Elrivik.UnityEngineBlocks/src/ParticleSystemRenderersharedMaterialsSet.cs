/*
 * Replaces the sharedMaterials of a ParticleSystemRenderer from a graph. In checks the renderer
 * input, casts sharedMaterialsIn to Material[], assigns it, forwards the same renderer through
 * ParticleSystemRendererOut and activates the default trigger. A missing renderer sets
 * errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using UnityEngine;
  using Obvobex.Elrivik.Runtime;

  [ VisualLogicBlock ( "sharedMaterials", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set" )]
  [ VisualLogicBlockDescription ( "Sets sharedMaterials (Material[]) property of ParticleSystemRenderer" )]
  public class ParticleSystemRenderersharedMaterialsSet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    [ Parameter ( VariableType.Input, typeof(Material[]), Name = "sharedMaterials" )]
    public Variable sharedMaterialsIn;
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
        // This is a reference cast: a null array is handed to the renderer as is, while a value of
        // another type, such as a single Material or an array created as object[], throws before
        // the output changes.
        unityObjectParticleSystemRendererIn.sharedMaterials = (UnityEngine.Material[]) sharedMaterialsIn.Value;
        ParticleSystemRendererOut.Value = unityObjectParticleSystemRendererIn;
      
        ActivateTrigger ();
      }
    }
  }
}
