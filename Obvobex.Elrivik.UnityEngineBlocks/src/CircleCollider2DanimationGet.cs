/*
 * Reads the animation member of a collider passed in through CircleCollider2DIn and publishes it
 * on animationOut. In checks the input first. A missing or wrong-typed collider writes a message
 * to errorMessage and fires Error. Otherwise the value is written out and the parameterless
 * trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of CircleCollider2D")]
  [VisualLogicBlock("animation", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
  [Obsolete()]
  public class CircleCollider2DanimationGet : LogicBlock {
    public Variable CircleCollider2DIn;
    [Parameter(VariableType.Const, typeof(UnityEngine.Animation), Name="animation")]
    public Variable animationOut;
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
      // The as-cast above yields null for any input that is not a CircleCollider2D. Unity's
      // overloaded != also treats a destroyed collider as null, so all these cases take the Error
      // path.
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
        // Node 4 - animationOut: 
        animationOut.Value = ((UnityEngine.Component)circleCollider2D).animation;
        // End Node 4
        ActivateTrigger();
        return;
      }
    }
  }
}
