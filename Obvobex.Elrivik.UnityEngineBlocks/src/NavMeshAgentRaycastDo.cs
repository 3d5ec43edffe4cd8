/*
 * Exposes NavMeshAgent.Raycast as a two-outcome logic block. When In fires, it traces from the
 * agent toward targetPosition along the navmesh and stores the boolean in result. It then copies
 * the target to targetPositionOut and the hit struct to hitOut. The default trigger fires on true
 * and "FALSE" fires on false.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  //--------------------------------------------------------
  //
  //   NavMeshAgent.Raycast()
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Input parameters:
  //         NavMeshAgent Instance (NavMeshAgent)
  //      targetPosition (Vector3)
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Output parameters:
  //      targetPosition (Vector3)
  //      hit (NavMeshHit)
  //         result (Boolean)
  //
  //--------------------------------------------------------
  [VisualLogicBlock("Raycast", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
  [VisualLogicBlockDescription(@"NavMeshAgent.Raycast()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - targetPosition (Vector3)

Output parameters:
 - targetPosition (Vector3)
 - hit (NavMeshHit)
 - result (Boolean)
")]
  public class NavMeshAgentRaycastDo : LogicBlock
  {
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
      // This is a direct cast with no null check. A wrong-typed value throws InvalidCastException
      // and a null value fails at the call; no Error trigger is involved.
      NavMeshAgent NavMeshAgentInValue = (NavMeshAgent)NavMeshAgentIn.Value;
      NavMeshHit hit;
      // Raycast returns true when the trace is stopped before reaching the target. The default
      // trigger therefore means "blocked", not "reachable".
      result.Value = NavMeshAgentInValue.Raycast((Vector3)targetPositionIn.Value, out hit);
      targetPositionOut.Value = targetPositionIn.Value;
      // The out parameter always assigns hit, so hitOut is written on both branches.
      hitOut.Value = hit;

      // All three outputs are set before this branch chooses a trigger.
      if ((bool)result.Value)
        ActivateTrigger();
      else
        ActivateTrigger("FALSE");
    }
   
    public Variable NavMeshAgentIn;

    [Parameter(VariableType.InOutParameter, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public Variable targetPositionIn;
    public Variable targetPositionOut;
    public Variable hitOut;
    [Parameter(VariableType.InOutParameter, typeof(bool), Name="result")]
    public Variable result;

  }
}
