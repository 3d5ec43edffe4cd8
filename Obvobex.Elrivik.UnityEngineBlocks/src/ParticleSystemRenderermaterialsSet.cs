/*
 * Replaces the materials of a ParticleSystemRenderer from a graph. In checks the renderer input,
 * casts materialsIn to Material[], assigns it, forwards the same renderer via
 * ParticleSystemRendererOut and activates the default trigger. A missing renderer sets
 * errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using UnityEngine;
  using Obvobex.Elrivik.Runtime;

  [ VisualLogicBlock ( "materials", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set" )]
  [ VisualLogicBlockDescription ( "Sets materials (Material[]) property of ParticleSystemRenderer" )]
  public class ParticleSystemRenderermaterialsSet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    [ Parameter ( VariableType.Input, typeof(Material[]), Name = "materials" )]
    public Variable materialsIn;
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
        // This is a reference cast on the array: null passes through to the renderer, while any
        // other type, including an array created as object[], throws before the output is set.
        unityObjectParticleSystemRendererIn.materials = (UnityEngine.Material[]) materialsIn.Value;
        // Later blocks get the changed renderer itself.
        ParticleSystemRendererOut.Value = unityObjectParticleSystemRendererIn;
      
        ActivateTrigger ();
      }
    }
  }
}
