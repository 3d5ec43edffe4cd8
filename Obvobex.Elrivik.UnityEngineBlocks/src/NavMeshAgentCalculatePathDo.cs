/*
 * Exposes NavMeshAgent.CalculatePath as a visual logic block with two outcomes. When In fires, it
 * reads the agent, the target position and the path from their input variables and stores the
 * boolean from CalculatePath in result. It then copies both inputs to their output variables and
 * activates exactly one trigger. A true result activates the default trigger and a false one
 * activates "FALSE".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  //--------------------------------------------------------
  //
  //   NavMeshAgent.CalculatePath()
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Input parameters:
  //         NavMeshAgent Instance (NavMeshAgent)
  //      targetPosition (Vector3)
  //      path (NavMeshPath)
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Output parameters:
  //      targetPosition (Vector3)
  //      path (NavMeshPath)
  //         result (Boolean)
  //
  //--------------------------------------------------------
  [VisualLogicBlock("CalculatePath", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
  [VisualLogicBlockDescription(@"NavMeshAgent.CalculatePath()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - targetPosition (Vector3)
 - path (NavMeshPath)

Output parameters:
 - targetPosition (Vector3)
 - path (NavMeshPath)
 - result (Boolean)
")]
  public class NavMeshAgentCalculatePathDo : LogicBlock
  {
    /// <summary>
    /// Registers the two named outputs that In chooses between.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
      // This is a direct cast with no null check. A value that is not a NavMeshAgent throws
      // InvalidCastException, and a null value fails at the call below; neither case has an Error
      // branch in this block.
      NavMeshAgent NavMeshAgentInValue = (NavMeshAgent)NavMeshAgentIn.Value;
      // targetPositionIn must hold a boxed Vector3 exactly, because unboxing to a different struct
      // type throws. The NavMeshPath passed in is the object CalculatePath fills.
      result.Value = NavMeshAgentInValue.CalculatePath((Vector3)targetPositionIn.Value, (NavMeshPath)pathIn.Value);
      targetPositionOut.Value = targetPositionIn.Value;
      pathOut.Value = pathIn.Value;

      // Branches on the value just stored, so result is already set when either trigger fires.
      if ((bool)result.Value)
        ActivateTrigger();
      else
        ActivateTrigger("FALSE");
    }
   
    public Variable NavMeshAgentIn;

    [Parameter(VariableType.InOutParameter, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    /// <summary>
    /// Each Out variable receives its matching In value after the call, on both the true and the
    /// false path.
    /// </summary>
    public Variable targetPositionIn;
    public Variable targetPositionOut;
    public Variable pathIn;
    public Variable pathOut;
    [Parameter(VariableType.InOutParameter, typeof(bool), Name="result")]
    public Variable result;

  }
}
