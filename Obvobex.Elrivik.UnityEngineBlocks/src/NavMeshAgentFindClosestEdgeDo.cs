/*
 * Exposes NavMeshAgent.FindClosestEdge as a two-outcome logic block. When In fires, it reads the
 * agent and calls FindClosestEdge with an out NavMeshHit. The boolean goes to result and the hit
 * struct goes to hitOut. The default trigger fires on true and "FALSE" fires on false.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  //--------------------------------------------------------
  //
  //   NavMeshAgent.FindClosestEdge()
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Input parameters:
  //         NavMeshAgent Instance (NavMeshAgent)
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Output parameters:
  //      hit (NavMeshHit)
  //         result (Boolean)
  //
  //--------------------------------------------------------
  [VisualLogicBlock("FindClosestEdge", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
  [VisualLogicBlockDescription(@"NavMeshAgent.FindClosestEdge()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)

Output parameters:
 - hit (NavMeshHit)
 - result (Boolean)
")]
  public class NavMeshAgentFindClosestEdgeDo : LogicBlock
  {
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
      // This is a direct cast with no null check. A value of another type throws
      // InvalidCastException, and a null value fails at the call instead of reaching any trigger.
      NavMeshAgent NavMeshAgentInValue = (NavMeshAgent)NavMeshAgentIn.Value;
      // The out argument always assigns this variable, so hitOut gets a value on both outcomes.
      NavMeshHit hit;
      result.Value = NavMeshAgentInValue.FindClosestEdge(out hit);
      hitOut.Value = hit;

      // result and hitOut are both written before this branch, so whichever trigger fires sees
      // them already set.
      if ((bool)result.Value)
        ActivateTrigger();
      else
        ActivateTrigger("FALSE");
    }
   
    public Variable NavMeshAgentIn;

    [Parameter(VariableType.InOutParameter, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public Variable hitOut;
    [Parameter(VariableType.InOutParameter, typeof(bool), Name="result")]
    public Variable result;

  }
}
