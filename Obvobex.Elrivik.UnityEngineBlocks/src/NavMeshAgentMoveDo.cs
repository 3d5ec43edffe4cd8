/*
 * Exposes NavMeshAgent.Move as a logic block with "Exit" and "Error" outputs. When In fires, it
 * checks that the input holds a NavMeshAgent; if not, it writes a message to errorMessage and
 * activates "Error". Otherwise it moves the agent by the given offset, copies the offset to
 * offsetOut, stores the agent itself in result and activates the default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  //--------------------------------------------------------
  //
  //   NavMeshAgent.Move()
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Input parameters:
  //         NavMeshAgent Instance (NavMeshAgent)
  //      offset (Vector3)
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Output parameters:
  //      offset (Vector3)
  //
  //--------------------------------------------------------
  [VisualLogicBlock("Move", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
  [VisualLogicBlockDescription(@"NavMeshAgent.Move()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - offset (Vector3)

Output parameters:
 - offset (Vector3)
")]
  public class NavMeshAgentMoveDo : LogicBlock
  {
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      // A null value and a non-agent value both become null here and take the Error path.
      var NavMeshAgentInValue = NavMeshAgentIn.Value as NavMeshAgent;
      if (NavMeshAgentInValue == null)
      {
        this.errorMessage.Value = "NavMeshAgent Instance is NULL";
          ActivateTrigger("Error");
        return;
      }
// Move takes a relative offset, not a destination. An offset of (1, 0, 0) shifts the agent one
// unit along x from wherever it stands. offsetIn must hold a boxed Vector3.
NavMeshAgentInValue.Move((Vector3)offsetIn.Value);
       offsetOut.Value = offsetIn.Value;
      // Move returns nothing, so result carries the agent instance that was moved.
      result.Value = NavMeshAgentInValue;
ActivateTrigger();
 }
   
    public Variable NavMeshAgentIn;

    [Parameter(VariableType.InOutParameter, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public Variable offsetIn;
    public Variable offsetOut;
    public Variable result;

  }
}
