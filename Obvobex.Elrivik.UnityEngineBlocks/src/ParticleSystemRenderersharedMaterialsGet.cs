/*
 * Reads the sharedMaterials array of a ParticleSystemRenderer for a graph. In casts its input to a
 * renderer, writes the array to sharedmaterialsOut and activates the default trigger, or sets
 * errorMessage and fires Error when no renderer is present.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using UnityEngine;
  using Obvobex.Elrivik.Runtime;

  [ VisualLogicBlock ( "sharedMaterials", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
  [ VisualLogicBlockDescription ( "Return sharedMaterials (Material[]) property of ParticleSystemRenderer" )]
  public class ParticleSystemRenderersharedMaterialsGet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    [ Parameter ( VariableType.Output, typeof(Material[]), Name = "sharedMaterials" )]
    public Variable sharedmaterialsOut;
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
      // False for null, non-renderer or destroyed input.
      bool isNotNull = unityObjectParticleSystemRendererIn != null;
      
      if ( isNotNull != true )
      {
        errorMessage.Value = "ParticleSystemRenderer is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      if ( isNotNull )
      {
        // Unlike materials, this read creates no material instances in Unity; entries refer to the
        // shared assets, so edits to them reach every renderer using them.
        sharedmaterialsOut.Value = unityObjectParticleSystemRendererIn.sharedMaterials;
      
        ActivateTrigger ();
      }
    }
  }
}
