/*
 * Exposes the audio member of a CircleCollider2D as a logic block. In casts CircleCollider2DIn; on
 * success it stores the result in audioOut and fires the parameterless trigger, and on failure it
 * sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of CircleCollider2D")]
  [VisualLogicBlock("audio", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
  [Obsolete()]
  public class CircleCollider2DaudioGet : LogicBlock {
    public Variable CircleCollider2DIn;
    [Parameter(VariableType.Const, typeof(UnityEngine.AudioSource), Name="audio")]
    public Variable audioOut;
    [Parameter(VariableType.Const, typeof(string), Name="Error Message")]
    public Variable errorMessage;
    /// <summary>
    /// Registers the two named outputs, Exit and Error, that In signals.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTrigger()]
    public void In()
    {
      // Local variables:
      UnityEngine.CircleCollider2D circleCollider2D;
      bool isNotNull;

      // Node 1 - isNotNull: 
      circleCollider2D = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
      isNotNull = circleCollider2D != null;
      // End Node 1
      if (!isNotNull)
      {
        // Node 6 - IsNotNullFalse: 
        errorMessage.Value = "CircleCollider2D is NULL";
        // errorMessage is written only on this path, so after a later successful call it still
        // holds the old text, and audioOut keeps whatever it held before.
        ActivateTrigger("Error");
        // End Node 6
        return;
      }
      if (isNotNull == true)
      {
        // Node 4 - audioOut: 
        audioOut.Value = ((UnityEngine.Component)circleCollider2D).audio;
        // End Node 4
        ActivateTrigger();
        return;
      }
    }
  }
}
