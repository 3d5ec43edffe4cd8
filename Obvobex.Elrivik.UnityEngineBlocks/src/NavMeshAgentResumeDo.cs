/*
 * Exposes NavMeshAgent.Resume as a logic block with "Exit" and "Error" outputs. If the input is
 * not a NavMeshAgent, In sets errorMessage and activates "Error". Otherwise it resumes the agent,
 * stores the agent in result and activates the default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  //--------------------------------------------------------
  //
  //   NavMeshAgent.Resume()
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Input parameters:
  //         NavMeshAgent Instance (NavMeshAgent)
  //
  //--------------------------------------------------------
  [VisualLogicBlock("Resume", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
  [VisualLogicBlockDescription(@"NavMeshAgent.Resume()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)

")]
  public class NavMeshAgentResumeDo : LogicBlock
  {
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      // The as cast sends null and wrong-typed inputs alike to the Error branch.
      var NavMeshAgentInValue = NavMeshAgentIn.Value as NavMeshAgent;
      if (NavMeshAgentInValue == null)
      {
        this.errorMessage.Value = "NavMeshAgent Instance is NULL";
          ActivateTrigger("Error");
        return;
      }
// The only input is the agent, so once the check passes this call is the only work done.
NavMeshAgentInValue.Resume();
      // Resume returns nothing, so result carries the agent that was resumed.
      result.Value = NavMeshAgentInValue;
ActivateTrigger();
 }
   
    public Variable NavMeshAgentIn;

    [Parameter(VariableType.InOutParameter, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public Variable result;

  }
}
