/*
 * Publishes the transform of the incoming CircleCollider2D on transformOut. In casts
 * CircleCollider2DIn and fires Error with a fixed message in errorMessage when no collider is
 * available. Otherwise it writes the transform and fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of CircleCollider2D")]
  [VisualLogicBlock("transform", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
  [Obsolete()]
  public class CircleCollider2DtransformGet : LogicBlock {
    public Variable CircleCollider2DIn;
    [Parameter(VariableType.Const, typeof(UnityEngine.Transform), Name="transform")]
    public Variable transformOut;
    [Parameter(VariableType.Const, typeof(string), Name="Error Message")]
    public Variable errorMessage;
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
      // isNotNull holds the single test that both branches below read.
      bool isNotNull;

      // Node 1 - isNotNull: 
      circleCollider2D = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
      isNotNull = circleCollider2D != null;
      // End Node 1
      if (!isNotNull)
      {
        // Node 6 - IsNotNullFalse: 
        errorMessage.Value = "CircleCollider2D is NULL";
        // errorMessage is never cleared on success, so it may still hold this text after a later
        // good call. This path does not touch transformOut.
        ActivateTrigger("Error");
        // End Node 6
        return;
      }
      if (isNotNull == true)
      {
        // Node 4 - transformOut: 
        transformOut.Value = ((UnityEngine.Component)circleCollider2D).transform;
        // End Node 4
        ActivateTrigger();
        return;
      }
    }
  }
}
