/*
 * Hands the constantForce member of a CircleCollider2D to constantforceOut. In does one pass: it
 * casts the input, fails to errorMessage and the Error trigger if nothing usable arrived, or else
 * writes the value and fires the success trigger. Each path returns straight away.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of CircleCollider2D")]
  [Obsolete()]
  [VisualLogicBlock("constantForce", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
  public class CircleCollider2DconstantForceGet : LogicBlock {
    public Variable CircleCollider2DIn;
    [Parameter(VariableType.Const, typeof(UnityEngine.ConstantForce), Name="constantForce")]
    public Variable constantforceOut;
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
        // Node 4 - constantforceOut: 
        constantforceOut.Value = ((UnityEngine.Component)circleCollider2D).constantForce;
        // End Node 4
        ActivateTrigger();
        return;
      }
    }
  }
}
