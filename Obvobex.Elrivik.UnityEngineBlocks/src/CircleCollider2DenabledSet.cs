/*
 * Sets the enabled flag of a CircleCollider2D from enabledIn. It then passes the same collider on
 * through CircleCollider2DOut so later blocks can keep working on it. In rejects a missing
 * collider through errorMessage and Error before it changes anything.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of CircleCollider2D")]
  [VisualLogicBlock("enabled", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Set")]
  [Obsolete()]
  public class CircleCollider2DenabledSet : LogicBlock {
    public Variable CircleCollider2DIn;
    [Parameter(VariableType.Var, typeof(bool), Name="enabled")]
    public Variable enabledIn;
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
      if (isNotNull == true)
      {
        // Node 2 - VariableSet: 
        ((UnityEngine.Behaviour)circleCollider2D).enabled = (bool) enabledIn.Value;
        CircleCollider2DOut.Value = circleCollider2D;
        // End Node 2
        ActivateTrigger();
        return;
      }
    }
  }
}
