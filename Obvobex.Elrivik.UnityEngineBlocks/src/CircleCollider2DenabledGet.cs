/*
 * Reports through enabledOut whether the incoming CircleCollider2D is enabled. In casts
 * CircleCollider2DIn and sends a missing collider to errorMessage and Error; otherwise it reads
 * the flag and fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of CircleCollider2D")]
  [VisualLogicBlock("enabled", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
  [Obsolete()]
  public class CircleCollider2DenabledGet : LogicBlock {
    public Variable CircleCollider2DIn;
    [Parameter(VariableType.Const, typeof(bool), Name="enabled")]
    public Variable enabledOut;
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
      // Reached only with a collider present. The cast to Behaviour reads the enabled flag
      // declared on that base class, so a disabled collider puts false on enabledOut rather than
      // taking the Error path.
      if (isNotNull == true)
      {
        // Node 4 - enabledOut: 
        enabledOut.Value = ((UnityEngine.Behaviour)circleCollider2D).enabled;
        // End Node 4
        ActivateTrigger();
        return;
      }
    }
  }
}
