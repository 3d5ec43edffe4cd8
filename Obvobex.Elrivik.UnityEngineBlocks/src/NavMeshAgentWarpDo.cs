/*
 * Exposes NavMeshAgent.Warp as a two-outcome logic block. When In fires, it moves the agent
 * straight to newPosition without pathing and stores the boolean from Warp in result. It then
 * copies the position to newPositionOut. The default trigger fires on true and "FALSE" fires on
 * false.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  //--------------------------------------------------------
  //
  //   NavMeshAgent.Warp()
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Input parameters:
  //         NavMeshAgent Instance (NavMeshAgent)
  //      newPosition (Vector3)
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Output parameters:
  //      newPosition (Vector3)
  //         result (Boolean)
  //
  //--------------------------------------------------------
  [VisualLogicBlock("Warp", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
  [VisualLogicBlockDescription(@"NavMeshAgent.Warp()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - newPosition (Vector3)

Output parameters:
 - newPosition (Vector3)
 - result (Boolean)
")]
  public class NavMeshAgentWarpDo : LogicBlock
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
      // and a null value fails at the call, with no Error output.
      NavMeshAgent NavMeshAgentInValue = (NavMeshAgent)NavMeshAgentIn.Value;
      // newPositionIn must hold a boxed Vector3 exactly. Any other boxed type, such as a Vector2,
      // makes the unboxing throw.
      result.Value = NavMeshAgentInValue.Warp((Vector3)newPositionIn.Value);
      // The position is copied out before the branch, so newPositionOut is set even when Warp
      // returns false.
      newPositionOut.Value = newPositionIn.Value;

      // The branch reads back the stored result, so result already holds Warp's answer when either
      // trigger fires.
      if ((bool)result.Value)
        ActivateTrigger();
      else
        ActivateTrigger("FALSE");
    }
   
    public Variable NavMeshAgentIn;

    [Parameter(VariableType.InOutParameter, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public Variable newPositionIn;
    public Variable newPositionOut;
    [Parameter(VariableType.InOutParameter, typeof(bool), Name="result")]
    public Variable result;

  }
}
