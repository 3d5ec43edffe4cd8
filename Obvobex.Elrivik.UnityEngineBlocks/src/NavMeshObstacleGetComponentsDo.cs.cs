/*
 * Exposes Component.GetComponents(Type) as a visual logic block. In validates the obstacle input
 * and then takes one of two paths. On failure it writes errorMessage and activates Error. On
 * success it writes the component array to result, echoes the requested type to typeOut and calls
 * the parameterless ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("GetComponents", "UnityEngine/NavMeshObstacle", ParentName = "[Inherited] NavMeshObstacle Do")]
  [VisualLogicBlockDescription(
      "NavMeshObstacle.GetComponents()\r\n\r\nInput parameters:\r\n - NavMeshObstacle Instance (NavMeshObstacle)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
  [Obsolete]
  public class NavMeshObstacleGetComponentsDo : LogicBlock
  {
    [Parameter(VariableType.In, typeof (NavMeshObstacle), Name = "NavMeshObstacle Instance")]
    public Variable NavMeshObstacleIn;
    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof (Type), Name = "type")]
    public Variable typeIn;
    [Parameter(VariableType.Out, typeof (Type), Name = "type")]
    public Variable typeOut;
    [Parameter(VariableType.Out, typeof (Component[]), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      NavMeshObstacle navMeshObstacleIn = this.NavMeshObstacleIn.Value as NavMeshObstacle;
      // The as cast yields null for any input that is not a NavMeshObstacle. Comparing as
      // UnityEngine.Object uses Unity's equality, which also treats a destroyed obstacle as null,
      // so both cases go to Error.
      if ((UnityEngine.Object) navMeshObstacleIn == (UnityEngine.Object) null)
      {
        this.errorMessage.Value = "NavMeshObstacle Instance is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        // Unity returns every component of the requested type on the obstacle's GameObject, or an
        // empty array when there is none.
        this.result.Value = ((Component) navMeshObstacleIn).GetComponents((Type) this.typeIn.Value);
        this.typeOut.Value = this.typeIn.Value;
        this.ActivateTrigger();
      }
    }
  }
}
