/*
 * Gives the rigidbody2D member of an incoming CircleCollider2D to rigidbody2dOut. In validates
 * CircleCollider2DIn. When no collider is present it stores a fixed text in errorMessage and fires
 * Error; otherwise it writes the member out and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescriptionAttribute("Return rigidbody2D (Rigidbody2D) property of CircleCollider2D")]
  [VisualLogicBlock("rigidbody2D", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
  public class CircleCollider2Drigidbody2DGet : LogicBlock {
    public Variable CircleCollider2DIn;
    [Parameter(VariableType.Const, typeof(UnityEngine.Rigidbody2D), Name="rigidbody2D")]
    public Variable rigidbody2dOut;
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
      // As with other Unity objects, a collider that has been destroyed compares equal to null
      // here, so stale references also reach Error.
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
      // Only the collider is checked, so a null rigidbody2D result is still written out and
      // reported as a success.
      if (isNotNull == true)
      {
        // Node 4 - rigidbody2dOut: 
        rigidbody2dOut.Value = ((UnityEngine.Component)circleCollider2D).rigidbody2D;
        // End Node 4
        ActivateTrigger();
        return;
      }
    }
  }
}
