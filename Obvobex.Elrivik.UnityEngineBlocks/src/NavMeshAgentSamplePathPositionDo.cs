/*
 * Exposes NavMeshAgent.SamplePathPosition as a two-outcome logic block. When In fires, it samples
 * along the agent's current path up to maxDistance, counting only areas whose bits are set in
 * passableMask. The boolean goes to result and the hit struct to hitOut, and both inputs are
 * copied to their Out variables. The default trigger fires on true and "FALSE" fires on false.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  //--------------------------------------------------------
  //
  //   NavMeshAgent.SamplePathPosition()
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Input parameters:
  //         NavMeshAgent Instance (NavMeshAgent)
  //      passableMask (Int32)
  //      maxDistance (Single)
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Output parameters:
  //      passableMask (Int32)
  //      maxDistance (Single)
  //      hit (NavMeshHit)
  //         result (Boolean)
  //
  //--------------------------------------------------------
  [VisualLogicBlock("SamplePathPosition", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
  [VisualLogicBlockDescription(@"NavMeshAgent.SamplePathPosition()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - passableMask (Int32)
 - maxDistance (Single)

Output parameters:
 - passableMask (Int32)
 - maxDistance (Single)
 - hit (NavMeshHit)
 - result (Boolean)
")]
  public class NavMeshAgentSamplePathPositionDo : LogicBlock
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
      // and a null value fails at the call, with no Error output to catch either case.
      NavMeshAgent NavMeshAgentInValue = (NavMeshAgent)NavMeshAgentIn.Value;
      NavMeshHit hit;
      // Both inputs are unboxed exactly. passableMaskIn must be a boxed int, where -1 sets every
      // area bit, and maxDistanceIn must be a boxed float. For example, a distance entered as
      // boxed int 5 throws InvalidCastException.
      result.Value = NavMeshAgentInValue.SamplePathPosition((int)passableMaskIn.Value, (float)maxDistanceIn.Value, out hit);
      passableMaskOut.Value = passableMaskIn.Value;
      maxDistanceOut.Value = maxDistanceIn.Value;
      // The out parameter always assigns hit, so hitOut is set whichever branch follows.
      hitOut.Value = hit;

      // Every output variable is written before this branch runs.
      if ((bool)result.Value)
        ActivateTrigger();
      else
        ActivateTrigger("FALSE");
    }
   
    public Variable NavMeshAgentIn;

    [Parameter(VariableType.InOutParameter, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public Variable passableMaskIn;
    public Variable passableMaskOut;
    public Variable maxDistanceIn;
    public Variable maxDistanceOut;
    public Variable hitOut;
    [Parameter(VariableType.InOutParameter, typeof(bool), Name="result")]
    public Variable result;

  }
}
