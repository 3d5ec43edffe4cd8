/*
 * Exposes the bounds of a ParticleSystemRenderer to a visual logic graph. When the entry trigger
 * fires, In casts the input variable to a renderer, copies its Bounds into boundsOut and activates
 * the default trigger. If no renderer is available, it sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using UnityEngine;
  using Obvobex.Elrivik.Runtime;

  [ VisualLogicBlock ( "bounds", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
  [ VisualLogicBlockDescription ( "Return bounds (Bounds) property of ParticleSystemRenderer" )]
  public class ParticleSystemRendererboundsGet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    public Variable boundsOut;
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
      // The as cast gives null for an empty input or for an object of another type, and Unity's
      // overloaded comparison also counts a destroyed renderer as null.
      bool isNotNull = unityObjectParticleSystemRendererIn != null;
      
      if ( isNotNull != true )
      {
        errorMessage.Value = "ParticleSystemRenderer is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      if ( isNotNull )
      {
        boundsOut.Value = unityObjectParticleSystemRendererIn.bounds;
      
        ActivateTrigger ();
      }
    }
  }
}
