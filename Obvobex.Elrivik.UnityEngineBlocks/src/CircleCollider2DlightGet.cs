/*
 * Reads the light member of the given CircleCollider2D into lightOut, with In as the sole entry
 * trigger. A failed cast or a null input ends in errorMessage and the Error trigger. A valid
 * collider ends with the value written and the success trigger fired.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescriptionAttribute("Return light (Light) property of CircleCollider2D")]
  [VisualLogicBlock("light", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
  [Obsolete()]
  public class CircleCollider2DlightGet : LogicBlock {
    public Variable CircleCollider2DIn;
    [Parameter(VariableType.Const, typeof(UnityEngine.Light), Name="light")]
    public Variable lightOut;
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
      bool isNotNull;

      // Node 1 - isNotNull: 
      circleCollider2D = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
      // Unity's overloaded comparison makes a destroyed collider compare equal to null here, so it
      // fails in the same way as a missing one.
      isNotNull = circleCollider2D != null;
      // End Node 1
      if (!isNotNull)
      {
        // Node 6 - IsNotNullFalse: 
        errorMessage.Value = "CircleCollider2D is NULL";
        ActivateTrigger("Error");
        // End Node 6
        return;
      }
      if (isNotNull == true)
      {
        // Node 4 - lightOut: 
        lightOut.Value = ((UnityEngine.Component)circleCollider2D).light;
        // End Node 4
        ActivateTrigger();
        return;
      }
    }
  }
}
