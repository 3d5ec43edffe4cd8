/*
 * Exposes NavMeshAgent.GetLayerCost as a logic block with "Exit" and "Error" outputs. If the input
 * does not hold a NavMeshAgent, In writes a message to errorMessage and activates "Error".
 * Otherwise it reads the cost for the given layer index into result, copies the index to layerOut
 * and activates the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  //--------------------------------------------------------
  //
  //   NavMeshAgent.GetLayerCost()
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Input parameters:
  //         NavMeshAgent Instance (NavMeshAgent)
  //      layer (Int32)
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Output parameters:
  //      layer (Int32)
  //         result (Single)
  //
  //--------------------------------------------------------
  [VisualLogicBlock("GetLayerCost", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
  [VisualLogicBlockDescription(@"NavMeshAgent.GetLayerCost()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - layer (Int32)

Output parameters:
 - layer (Int32)
 - result (Single)
")]
  public class NavMeshAgentGetLayerCostDo : LogicBlock
  {
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      // The as cast makes null and wrong-typed values alike fall into the Error branch.
      var NavMeshAgentInValue = NavMeshAgentIn.Value as NavMeshAgent;
      if (NavMeshAgentInValue == null)
      {
        this.errorMessage.Value = "NavMeshAgent Instance is NULL";
          ActivateTrigger("Error");
        return;
      }
// layerIn must hold a boxed int exactly. For example, a boxed long 3 makes the unboxing throw
// InvalidCastException instead of reaching "Error". The float cost is boxed into result.
result.Value = NavMeshAgentInValue.GetLayerCost((int)layerIn.Value);
       layerOut.Value = layerIn.Value;
ActivateTrigger();
 }
   
    public Variable NavMeshAgentIn;

    [Parameter(VariableType.InOutParameter, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    /// <summary>
    /// Unlike errorMessage, these three variables carry no Parameter attribute.
    /// </summary>
    public Variable layerIn;
    public Variable layerOut;
    public Variable result;

  }
}
