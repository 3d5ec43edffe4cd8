/*
 * Exposes the Type overload of NavMeshAgent.GetComponent as a logic block with "Exit" and "Error"
 * outputs. In first checks that the input holds a NavMeshAgent. If it does not, In writes a
 * message to errorMessage, activates "Error" and stops. Otherwise it looks up the component of the
 * given Type on the agent's GameObject, stores it in result, copies the type to typeOut and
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
  //      type (Type)
  //
  //--------------------------------------------------------
  //--------------------------------------------------------
  //
  //   Output parameters:
  //      type (Type)
  //         result (Component)
  //
  //--------------------------------------------------------
  [VisualLogicBlock("GetComponent", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
  [Obsolete]
  [VisualLogicBlockDescription(@"NavMeshAgent.GetComponent()

Input parameters:
 - NavMeshAgent Instance (NavMeshAgent)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
  public class NavMeshAgentGetComponentDo : LogicBlock
  {
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      // The as cast turns both null and a value of another type into null, so either case takes
      // the Error path with the same message.
      var NavMeshAgentInValue = NavMeshAgentIn.Value as NavMeshAgent;
      if (NavMeshAgentInValue == null)
      {
        this.errorMessage.Value = "NavMeshAgent Instance is NULL";
          ActivateTrigger("Error");
        // Returning here leaves result and typeOut holding whatever they held before this call.
        return;
      }
// GetComponent returns null when no component of that type is attached, so a successful Exit does
// not guarantee that result is non-null.
result.Value = NavMeshAgentInValue.GetComponent((Type)typeIn.Value);
       typeOut.Value = typeIn.Value;
ActivateTrigger();
 }
   
    public Variable NavMeshAgentIn;

    [Parameter(VariableType.InOutParameter, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    /// <summary>
    /// Both type variables share the display name "type"; only the InParameter and InOutParameter
    /// kinds tell them apart.
    /// </summary>
    [Parameter(VariableType.InParameter, typeof(Type), Name="type")]
    public Variable typeIn;
    [Parameter(VariableType.InOutParameter, typeof(Type), Name="type")]
    public Variable typeOut;
    [Parameter(VariableType.InOutParameter, typeof(Component), Name="result")]
    public Variable result;

  }
}
