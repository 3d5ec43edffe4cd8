/*
 * Exposes the list-filling overload of Component.GetComponents as a visual logic block. The caller
 * supplies the list through resultsIn. In checks the obstacle and has Unity fill that list with
 * components of the requested type. It then passes the list on as resultsOut, echoes the type,
 * outputs the obstacle itself as result and calls the parameterless ActivateTrigger. A missing or
 * destroyed obstacle instead sets errorMessage and activates Error.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("GetComponents", "UnityEngine/NavMeshObstacle", ParentName = "[Inherited] NavMeshObstacle Do")]
  [VisualLogicBlockDescription(
      "NavMeshObstacle.GetComponents()\r\n\r\nInput parameters:\r\n - NavMeshObstacle Instance (NavMeshObstacle)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
  [Obsolete]
  public class NavMeshObstacleGetComponentsDo1 : LogicBlock
  {
    [Parameter(VariableType.In, typeof (NavMeshObstacle), Name = "NavMeshObstacle Instance")]
    public Variable NavMeshObstacleIn;
    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof (Type), Name = "type")]
    public Variable typeIn;
    [Parameter(VariableType.Out, typeof (Type), Name = "type")]
    public Variable typeOut;
    /// <summary>
    /// The list is filled in place rather than replaced, so this input must hold a list before In
    /// runs.
    /// </summary>
    [Parameter(VariableType.In, typeof (List<Component>), Name = "results")]
    public Variable resultsIn;
    [Parameter(VariableType.Out, typeof (List<Component>), Name = "results")]
    public Variable resultsOut;
    /// <summary>
    /// Despite the field name, this output carries the obstacle instance, not the found components.
    /// </summary>
    [Parameter(VariableType.Out, typeof (NavMeshObstacle), Name = "NavMeshObstacle")]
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
      if ((UnityEngine.Object) navMeshObstacleIn == (UnityEngine.Object) null)
      {
        this.errorMessage.Value = "NavMeshObstacle Instance is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        ((Component) navMeshObstacleIn).GetComponents((Type) this.typeIn.Value, (List<Component>) this.resultsIn.Value);
        this.typeOut.Value = this.typeIn.Value;
        // resultsOut receives the list object taken from resultsIn, which now holds the found
        // components.
        this.resultsOut.Value = this.resultsIn.Value;
        this.result.Value = navMeshObstacleIn;
        this.ActivateTrigger();
      }
    }
  }
}
