/*
 * Exposes the one-argument NavMeshAgent.Stop overload as a logic block with "Exit" and "Error"
 * outputs. If the input is not a NavMeshAgent, In writes a message to errorMessage and activates
 * "Error". Otherwise it calls Stop with stopUpdates, copies that flag to stopUpdatesOut, stores
 * the agent in result and activates the default trigger. NavMeshAgentStopDo1 calls the overload
 * with no argument.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  //--------------------------------------------------------
  //
  //   NavMeshAgent.Stop()
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Input parameters:
  //         NavMeshAgent Instance (NavMeshAgent)
  //      stopUpdates (Boolean)
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Output parameters:
  //      stopUpdates (Boolean)
  //
  //--------------------------------------------------------
  [VisualLogicBlock("Stop", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
  [VisualLogicBlockDescription(@"NavMeshAgent.Stop()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - stopUpdates (Boolean)

Output parameters:
 - stopUpdates (Boolean)
")]
  public class NavMeshAgentStopDo : LogicBlock
  {
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      // The as cast sends both null and wrong-typed inputs to the Error branch.
      var NavMeshAgentInValue = NavMeshAgentIn.Value as NavMeshAgent;
      if (NavMeshAgentInValue == null)
      {
        this.errorMessage.Value = "NavMeshAgent Instance is NULL";
          ActivateTrigger("Error");
        return;
      }
// stopUpdatesIn must hold a boxed bool. Any other boxed type makes the unboxing throw
// InvalidCastException rather than taking the Error path.
NavMeshAgentInValue.Stop((bool)stopUpdatesIn.Value);
       stopUpdatesOut.Value = stopUpdatesIn.Value;
      // Stop returns nothing, so result carries the agent that was stopped.
      result.Value = NavMeshAgentInValue;
ActivateTrigger();
 }
   
    public Variable NavMeshAgentIn;

    [Parameter(VariableType.InOutParameter, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    /// <summary>
    /// These variables and result have no Parameter attribute, unlike errorMessage.
    /// </summary>
    public Variable stopUpdatesIn;
    public Variable stopUpdatesOut;
    public Variable result;

  }
}
