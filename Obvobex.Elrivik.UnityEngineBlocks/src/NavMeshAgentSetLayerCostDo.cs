/*
 * Exposes NavMeshAgent.SetLayerCost as a logic block with "Exit" and "Error" outputs. If the input
 * is not a NavMeshAgent, In writes a message to errorMessage and activates "Error". Otherwise it
 * sets the traversal cost of the given layer and copies layer and cost to their Out variables. It
 * then stores the agent in result and activates the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  //--------------------------------------------------------
  //
  //   NavMeshAgent.SetLayerCost()
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Input parameters:
  //         NavMeshAgent Instance (NavMeshAgent)
  //      layer (Int32)
  //      cost (Single)
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Output parameters:
  //      layer (Int32)
  //      cost (Single)
  //
  //--------------------------------------------------------
  [VisualLogicBlock("SetLayerCost", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
  [VisualLogicBlockDescription(@"NavMeshAgent.SetLayerCost()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - layer (Int32)
 - cost (Single)

Output parameters:
 - layer (Int32)
 - cost (Single)
")]
  public class NavMeshAgentSetLayerCostDo : LogicBlock
  {
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      // Both null and a value of another type become null here and take the Error path.
      var NavMeshAgentInValue = NavMeshAgentIn.Value as NavMeshAgent;
      if (NavMeshAgentInValue == null)
      {
        this.errorMessage.Value = "NavMeshAgent Instance is NULL";
          ActivateTrigger("Error");
        return;
      }
// The unboxing needs an exact boxed int for layerIn and a boxed float for costIn. For example, a
// cost of 2 stored as a boxed int throws InvalidCastException instead of reaching "Error".
NavMeshAgentInValue.SetLayerCost((int)layerIn.Value, (float)costIn.Value);
       layerOut.Value = layerIn.Value;
       costOut.Value = costIn.Value;
      // SetLayerCost returns nothing, so result carries the agent that was changed.
      result.Value = NavMeshAgentInValue;
ActivateTrigger();
 }
   
    public Variable NavMeshAgentIn;

    [Parameter(VariableType.InOutParameter, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    /// <summary>
    /// None of these four variables or result carry a Parameter attribute, unlike errorMessage.
    /// </summary>
    public Variable layerIn;
    public Variable layerOut;
    public Variable costIn;
    public Variable costOut;
    public Variable result;

  }
}
