/*
 * Publishes the bounds of a CircleCollider2D to boundsOut. In validates CircleCollider2DIn with an
 * as-cast and a null test. A failure goes to errorMessage plus the Error trigger; on success the
 * value is written and then the parameterless trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescriptionAttribute("Return bounds (Bounds) property of CircleCollider2D")]
  [VisualLogicBlock("bounds", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
  public class CircleCollider2DboundsGet : LogicBlock {
    public Variable CircleCollider2DIn;
    public Variable boundsOut;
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
      // This test is reached only with a non-null collider, since the failing branch returns. The
      // cast to Collider2D reads the bounds member declared on that base class.
      if (isNotNull == true)
      {
        // Node 4 - boundsOut: 
        boundsOut.Value = ((UnityEngine.Collider2D)circleCollider2D).bounds;
        // End Node 4
        ActivateTrigger();
        return;
      }
    }
  }
}
