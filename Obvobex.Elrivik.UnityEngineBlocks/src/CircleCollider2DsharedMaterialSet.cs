/*
 * Assigns sharedMaterialIn as the sharedMaterial of a CircleCollider2D and forwards the same
 * collider on CircleCollider2DOut for chaining. In rejects a missing collider through errorMessage
 * and Error before it makes any change.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescriptionAttribute("Sets sharedMaterial (PhysicsMaterial2D) property of CircleCollider2D")]
  [VisualLogicBlock("sharedMaterial", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Set")]
  public class CircleCollider2DsharedMaterialSet : LogicBlock {
    public Variable CircleCollider2DIn;
    public Variable sharedMaterialIn;
    public Variable CircleCollider2DOut;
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
      // The reference cast below lets a null sharedMaterialIn through, and it is assigned as is. A
      // value of any other type throws an InvalidCastException instead of firing Error.
      if (isNotNull == true)
      {
        // Node 2 - VariableSet: 
        ((UnityEngine.Collider2D)circleCollider2D).sharedMaterial = (UnityEngine.PhysicsMaterial2D) sharedMaterialIn.Value;
        // Written only after the assignment, so CircleCollider2DOut is left unchanged if the cast
        // throws.
        CircleCollider2DOut.Value = circleCollider2D;
        // End Node 2
        ActivateTrigger();
        return;
      }
    }
  }
}
