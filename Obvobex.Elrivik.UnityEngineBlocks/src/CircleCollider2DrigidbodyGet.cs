/*
 * Reads the rigidbody member of the supplied CircleCollider2D into rigidbodyOut. In runs one check
 * and one read. A null or non-collider input sets errorMessage and fires Error, a valid one writes
 * rigidbodyOut and fires the success trigger, and neither path falls through.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [Obsolete()]
  [VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of CircleCollider2D")]
  [VisualLogicBlock("rigidbody", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
  public class CircleCollider2DrigidbodyGet : LogicBlock {
    public Variable CircleCollider2DIn;
    /// <summary>
    /// Only the success path assigns this output, so after an Error it keeps the value from an
    /// earlier call.
    /// </summary>
    [Parameter(VariableType.Const, typeof(UnityEngine.Rigidbody), Name="rigidbody")]
    public Variable rigidbodyOut;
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
        // Node 4 - rigidbodyOut: 
        rigidbodyOut.Value = ((UnityEngine.Component)circleCollider2D).rigidbody;
        // End Node 4
        ActivateTrigger();
        return;
      }
    }
  }
}
