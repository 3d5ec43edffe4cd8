/*
 * Exposes the argument-free NavMeshAgent.Stop overload as a logic block with "Exit" and "Error"
 * outputs. If the input is not a NavMeshAgent, In sets errorMessage and activates "Error".
 * Otherwise it stops the agent, stores the agent in result and activates the default trigger.
 */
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
  //
  //--------------------------------------------------------
  [VisualLogicBlock("Stop", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
  [VisualLogicBlockDescription(@"NavMeshAgent.Stop()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)

")]
  public class NavMeshAgentStopDo1 : LogicBlock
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
// This overload takes no stopUpdates flag, which is the only difference from NavMeshAgentStopDo.
NavMeshAgentInValue.Stop();
      // Stop returns nothing, so result carries the agent instance.
      result.Value = NavMeshAgentInValue;
ActivateTrigger();
 }
   
    public Variable NavMeshAgentIn;

    [Parameter(VariableType.InOutParameter, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public Variable result;

  }
}
