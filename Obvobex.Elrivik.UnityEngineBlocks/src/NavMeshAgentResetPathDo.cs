/*
 * Exposes NavMeshAgent.ResetPath as a logic block with "Exit" and "Error" outputs. If the input
 * does not hold a NavMeshAgent, In writes a message to errorMessage and activates "Error".
 * Otherwise it clears the agent's current path, stores the agent in result and activates the
 * default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  //--------------------------------------------------------
  //
  //   NavMeshAgent.ResetPath()
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Input parameters:
  //         NavMeshAgent Instance (NavMeshAgent)
  //
  //--------------------------------------------------------
  [VisualLogicBlock("ResetPath", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
  [VisualLogicBlockDescription(@"NavMeshAgent.ResetPath()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)

")]
  public class NavMeshAgentResetPathDo : LogicBlock
  {
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      // Both null and a value of another type end up null here and go to "Error".
      var NavMeshAgentInValue = NavMeshAgentIn.Value as NavMeshAgent;
      if (NavMeshAgentInValue == null)
      {
        this.errorMessage.Value = "NavMeshAgent Instance is NULL";
          ActivateTrigger("Error");
        return;
      }
// ResetPath takes no arguments, so the agent check above is the only precondition this block
// tests.
NavMeshAgentInValue.ResetPath();
      // ResetPath returns nothing, so result carries the agent instance instead.
      result.Value = NavMeshAgentInValue;
ActivateTrigger();
 }
   
    public Variable NavMeshAgentIn;

    [Parameter(VariableType.InOutParameter, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public Variable result;

  }
}
