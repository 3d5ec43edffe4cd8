/*
 * Exposes the Component.SendMessageUpwards(methodName, options) overload as a visual logic block,
 * sending no value. In checks the obstacle input and asks Unity to call the named method on the
 * obstacle's GameObject and its ancestors, using the given options. It then echoes methodName and
 * options, outputs the obstacle as result and calls the parameterless ActivateTrigger. A missing
 * or destroyed obstacle sets errorMessage and activates Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("SendMessageUpwards", "UnityEngine/NavMeshObstacle", ParentName = "[Inherited] NavMeshObstacle Do")]
  [VisualLogicBlockDescription(
      "NavMeshObstacle.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - NavMeshObstacle Instance (NavMeshObstacle)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
  [Obsolete]
  public class NavMeshObstacleSendMessageUpwardsDo3 : LogicBlock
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
    /// In unboxes this value with a direct cast, so it must hold a SendMessageOptions value. A null
    /// value throws there before the message is sent.
    /// </summary>
    [Parameter(VariableType.In, typeof (SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    [Parameter(VariableType.Out, typeof (SendMessageOptions), Name = "options")]
    public Variable optionsOut;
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
      // Unity's equality on UnityEngine.Object treats a destroyed obstacle as null, just like a
      // missing one.
      if ((UnityEngine.Object) navMeshObstacleIn == (UnityEngine.Object) null)
      {
        this.errorMessage.Value = "NavMeshObstacle Instance is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        ((Component) navMeshObstacleIn).SendMessageUpwards((string) this.methodNameIn.Value,
            (SendMessageOptions) this.optionsIn.Value);
        this.methodNameOut.Value = this.methodNameIn.Value;
        this.optionsOut.Value = this.optionsIn.Value;
        this.result.Value = navMeshObstacleIn;
        this.ActivateTrigger();
      }
    }
  }
}
