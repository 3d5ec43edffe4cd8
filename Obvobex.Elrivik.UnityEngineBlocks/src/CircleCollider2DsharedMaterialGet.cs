/*
 * Reads the sharedMaterial of a CircleCollider2D into sharedmaterialOut. In checks
 * CircleCollider2DIn first and writes errorMessage and fires Error on a null or mistyped input.
 * Otherwise it writes the material reference out and fires the success trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescriptionAttribute("Return sharedMaterial (PhysicsMaterial2D) property of CircleCollider2D")]
  [VisualLogicBlock("sharedMaterial", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
  public class CircleCollider2DsharedMaterialGet : LogicBlock {
    public Variable CircleCollider2DIn;
    public Variable sharedmaterialOut;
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
      // Both a wrong-typed input and a destroyed collider compare as null here, so both reach
      // Error.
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
      // The material itself is not checked, so a null reference is written out as a success.
      if (isNotNull == true)
      {
        // Node 4 - sharedmaterialOut: 
        sharedmaterialOut.Value = ((UnityEngine.Collider2D)circleCollider2D).sharedMaterial;
        // End Node 4
        ActivateTrigger();
        return;
      }
    }
  }
}
