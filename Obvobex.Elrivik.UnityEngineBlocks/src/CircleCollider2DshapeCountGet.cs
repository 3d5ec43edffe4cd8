/*
 * Reports the shapeCount of a CircleCollider2D through shapecountOut. In casts CircleCollider2DIn
 * and sends a missing collider to errorMessage and the Error trigger; otherwise it writes the
 * count and fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("shapeCount", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
  [VisualLogicBlockDescriptionAttribute("Return shapeCount (Int32) property of CircleCollider2D")]
  public class CircleCollider2DshapeCountGet : LogicBlock {
    public Variable CircleCollider2DIn;
    public Variable shapecountOut;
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
      // Reached only with a collider present. The cast to Collider2D reads shapeCount from that
      // base class, and the int result is stored in shapecountOut whatever its value, including
      // zero.
      if (isNotNull == true)
      {
        // Node 4 - variable: 
        shapecountOut.Value = ((UnityEngine.Collider2D)circleCollider2D).shapeCount;
        // End Node 4
        ActivateTrigger();
        return;
      }
    }
  }
}
