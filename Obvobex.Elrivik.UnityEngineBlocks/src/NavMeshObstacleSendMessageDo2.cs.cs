/*
 * Exposes the one-argument Component.SendMessage as a visual logic block. In checks the obstacle
 * input and has Unity call the named method, with no argument, on the MonoBehaviours of the
 * obstacle's GameObject. It then echoes methodName, outputs the obstacle as result and calls the
 * parameterless ActivateTrigger. Otherwise it sets errorMessage and activates Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("SendMessage", "UnityEngine/NavMeshObstacle", ParentName = "[Inherited] NavMeshObstacle Do")]
  [VisualLogicBlockDescription(
      "NavMeshObstacle.SendMessage()\r\n\r\nInput parameters:\r\n - NavMeshObstacle Instance (NavMeshObstacle)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
  [Obsolete]
  public class NavMeshObstacleSendMessageDo2 : LogicBlock
  {
    [Parameter(VariableType.In, typeof (NavMeshObstacle), Name = "NavMeshObstacle Instance")]
    public Variable NavMeshObstacleIn;
    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof (string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Out, typeof (string), Name = "methodName")]
    public Variable methodNameOut;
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
      // Both a non-NavMeshObstacle input, which the as cast turns into null, and a destroyed
      // obstacle take the Error branch.
      if ((UnityEngine.Object) navMeshObstacleIn == (UnityEngine.Object) null)
      {
        this.errorMessage.Value = "NavMeshObstacle Instance is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        ((Component) navMeshObstacleIn).SendMessage((string) this.methodNameIn.Value);
        // Outputs are written only on the success path. After Error they keep whatever they last
        // held.
        this.methodNameOut.Value = this.methodNameIn.Value;
        this.result.Value = navMeshObstacleIn;
        this.ActivateTrigger();
      }
    }
  }
}
