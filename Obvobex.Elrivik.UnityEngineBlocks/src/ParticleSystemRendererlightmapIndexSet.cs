/*
 * Writes a lightmapIndex onto a ParticleSystemRenderer from a graph. In validates the renderer,
 * unboxes lightmapIndexIn to an int, assigns it, forwards the same renderer through
 * ParticleSystemRendererOut and activates the default trigger. A missing renderer sets
 * errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using UnityEngine;
  using Obvobex.Elrivik.Runtime;

  [ VisualLogicBlock ( "lightmapIndex", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set" )]
  [ VisualLogicBlockDescription ( "Sets lightmapIndex (Int32) property of ParticleSystemRenderer" )]
  public class ParticleSystemRendererlightmapIndexSet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    [ Parameter ( VariableType.Input, typeof(int), Name = "lightmapIndex" )]
    public Variable lightmapIndexIn;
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
        // Unboxing needs a boxed Int32 exactly: a boxed long or short throws InvalidCastException
        // and null throws NullReferenceException, both before the renderer or output changes.
        unityObjectParticleSystemRendererIn.lightmapIndex = (System.Int32) lightmapIndexIn.Value;
        // Forwarded only after the assignment succeeded, so later blocks see the new index.
        ParticleSystemRendererOut.Value = unityObjectParticleSystemRendererIn;
      
        ActivateTrigger ();
      }
    }
  }
}
