/*
 * Exposes NavMeshAgent.SetPath as a two-outcome logic block. When In fires, it assigns the given
 * NavMeshPath to the agent and stores the boolean from SetPath in result. It then copies the path
 * to pathOut. The default trigger fires on true and "FALSE" fires on false.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  //--------------------------------------------------------
  //
  //   NavMeshAgent.SetPath()
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Input parameters:
  //         NavMeshAgent Instance (NavMeshAgent)
  //      path (NavMeshPath)
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Output parameters:
  //      path (NavMeshPath)
  //         result (Boolean)
  //
  //--------------------------------------------------------
  [VisualLogicBlock("SetPath", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
  [VisualLogicBlockDescription(@"NavMeshAgent.SetPath()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - path (NavMeshPath)

Output parameters:
 - path (NavMeshPath)
 - result (Boolean)
")]
  public class NavMeshAgentSetPathDo : LogicBlock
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
      // and a null value fails at the call, without reaching either trigger.
      NavMeshAgent NavMeshAgentInValue = (NavMeshAgent)NavMeshAgentIn.Value;
      // pathIn is cast by reference, so a null path is passed straight to SetPath rather than
      // being caught here.
      result.Value = NavMeshAgentInValue.SetPath((NavMeshPath)pathIn.Value);
      // pathOut is written before the branch, so it is set on both outcomes.
      pathOut.Value = pathIn.Value;

      // The trigger choice depends only on the value SetPath returned, read back from result.
      if ((bool)result.Value)
        ActivateTrigger();
      else
        ActivateTrigger("FALSE");
    }
   
    public Variable NavMeshAgentIn;

    [Parameter(VariableType.InOutParameter, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public Variable pathIn;
    public Variable pathOut;
    [Parameter(VariableType.InOutParameter, typeof(bool), Name="result")]
    public Variable result;

  }
}
