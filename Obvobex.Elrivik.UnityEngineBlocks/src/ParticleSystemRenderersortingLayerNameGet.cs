/*
 * Reads the sortingLayerName string of a ParticleSystemRenderer for a graph. In resolves the
 * renderer from its input, writes the name to sortinglayernameOut and activates the default
 * trigger, or sets errorMessage and fires Error when no renderer arrives.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  using System;
  using UnityEngine;
  using Obvobex.Elrivik.Runtime;

  [ VisualLogicBlock ( "sortingLayerName", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get" )]
  [ VisualLogicBlockDescription ( "Return sortingLayerName (String) property of ParticleSystemRenderer" )]
  public class ParticleSystemRenderersortingLayerNameGet : LogicBlock
  {
    public Variable ParticleSystemRendererIn;
    [ Parameter ( VariableType.Output, typeof(String), Name = "sortingLayerName" )]
    public Variable sortinglayernameOut;
    /// <summary>
    /// Shares its type with the layer name output but is filled only on failure.
    /// </summary>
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
        // Any name, empty included, counts as success; only the renderer input decides which
        // trigger fires.
        sortinglayernameOut.Value = unityObjectParticleSystemRendererIn.sortingLayerName;
      
        ActivateTrigger ();
      }
    }
  }
}
