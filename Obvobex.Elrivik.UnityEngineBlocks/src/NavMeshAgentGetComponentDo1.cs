/*
 * Exposes the string overload of NavMeshAgent.GetComponent, which takes the component type by
 * name, as a logic block with "Exit" and "Error" outputs. If the input is not a NavMeshAgent, In
 * writes a message to errorMessage, activates "Error" and returns. Otherwise it looks up the
 * component whose type name matches typeIn, stores it in result, copies the name to typeOut and
 * activates the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  //--------------------------------------------------------
  //
  //   NavMeshAgent.GetComponent()
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Input parameters:
  //         NavMeshAgent Instance (NavMeshAgent)
  //      type (String)
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Output parameters:
  //      type (String)
  //         result (Component)
  //
  //--------------------------------------------------------
  [VisualLogicBlock("GetComponent", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
  [Obsolete]
  [VisualLogicBlockDescription(@"NavMeshAgent.GetComponent()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
  public class NavMeshAgentGetComponentDo1 : LogicBlock
  {
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      // The as cast maps both null and a value of another type to null, so both take the Error
      // path.
      var NavMeshAgentInValue = NavMeshAgentIn.Value as NavMeshAgent;
      if (NavMeshAgentInValue == null)
      {
        this.errorMessage.Value = "NavMeshAgent Instance is NULL";
          ActivateTrigger("Error");
        // Returning early skips the writes below, so result and typeOut keep their earlier values.
        return;
      }
// A name that matches no attached component gives a null result. This path still activates the
// default trigger, not "Error".
result.Value = NavMeshAgentInValue.GetComponent((string)typeIn.Value);
       typeOut.Value = typeIn.Value;
ActivateTrigger();
 }
   
    public Variable NavMeshAgentIn;

    [Parameter(VariableType.InOutParameter, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    /// <summary>
    /// The In and Out type variables share the display name "type"; their parameter kinds
    /// distinguish them.
    /// </summary>
    [Parameter(VariableType.InParameter, typeof(string), Name="type")]
    public Variable typeIn;
    [Parameter(VariableType.InOutParameter, typeof(string), Name="type")]
    public Variable typeOut;
    [Parameter(VariableType.InOutParameter, typeof(Component), Name="result")]
    public Variable result;

  }
}
