/*
 * Exposes Component.SendMessage(methodName, value) as a visual logic block, the variant without an
 * options input. In checks the obstacle and asks Unity to call the named method with value on each
 * MonoBehaviour of the obstacle's GameObject. It then echoes methodName and value, outputs the
 * obstacle as result and calls the parameterless ActivateTrigger. A missing or destroyed obstacle
 * sets errorMessage and activates Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("SendMessage", "UnityEngine/NavMeshObstacle", ParentName = "[Inherited] NavMeshObstacle Do")]
  [VisualLogicBlockDescription(
      "NavMeshObstacle.SendMessage()\r\n\r\nInput parameters:\r\n - NavMeshObstacle Instance (NavMeshObstacle)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
  [Obsolete]
  public class NavMeshObstacleSendMessageDo1 : LogicBlock
  {
    [Parameter(VariableType.In, typeof (NavMeshObstacle), Name = "NavMeshObstacle Instance")]
    public Variable NavMeshObstacleIn;
    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof (string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Out, typeof (string), Name = "methodName")]
    public Variable methodNameOut;
    /// <summary>
    /// The value is typed as object, so any value, including null, is handed on to the receiving
    /// method.
    /// </summary>
    [Parameter(VariableType.In, typeof (object), Name = "value")]
    public Variable valueIn;
    [Parameter(VariableType.Out, typeof (object), Name = "value")]
    public Variable valueOut;
    /// <summary>
    /// After a successful call this output carries the obstacle itself, so later blocks can keep
    /// working on it.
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
        ((Component) navMeshObstacleIn).SendMessage((string) this.methodNameIn.Value, this.valueIn.Value);
        this.methodNameOut.Value = this.methodNameIn.Value;
        this.valueOut.Value = this.valueIn.Value;
        this.result.Value = navMeshObstacleIn;
        this.ActivateTrigger();
      }
    }
  }
}
