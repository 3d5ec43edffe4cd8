/*
 * Exposes the three-argument Component.SendMessageUpwards as a visual logic block. Unity calls the
 * named method on the MonoBehaviours of the obstacle's GameObject and of each of its ancestors in
 * the hierarchy. In checks the obstacle input and makes that call with value and options. It then
 * copies methodName, value and options to their outputs, outputs the obstacle as result and calls
 * the parameterless ActivateTrigger. A missing or destroyed obstacle sets errorMessage and
 * activates Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("SendMessageUpwards", "UnityEngine/NavMeshObstacle", ParentName = "[Inherited] NavMeshObstacle Do")]
  [VisualLogicBlockDescription(
      "NavMeshObstacle.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - NavMeshObstacle Instance (NavMeshObstacle)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
  [Obsolete]
  public class NavMeshObstacleSendMessageUpwardsDo : LogicBlock
  {
    [Parameter(VariableType.In, typeof (NavMeshObstacle), Name = "NavMeshObstacle Instance")]
    public Variable NavMeshObstacleIn;
    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof (string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Out, typeof (string), Name = "methodName")]
    public Variable methodNameOut;
    [Parameter(VariableType.In, typeof (object), Name = "value")]
    public Variable valueIn;
    [Parameter(VariableType.Out, typeof (object), Name = "value")]
    public Variable valueOut;
    /// <summary>
    /// The options value decides whether Unity reports a missing receiver. An unset (null) value
    /// makes the unboxing cast in In throw before any message is sent.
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
      if ((UnityEngine.Object) navMeshObstacleIn == (UnityEngine.Object) null)
      {
        this.errorMessage.Value = "NavMeshObstacle Instance is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        ((Component) navMeshObstacleIn).SendMessageUpwards((string) this.methodNameIn.Value, this.valueIn.Value,
            (SendMessageOptions) this.optionsIn.Value);
        this.methodNameOut.Value = this.methodNameIn.Value;
        this.valueOut.Value = this.valueIn.Value;
        this.optionsOut.Value = this.optionsIn.Value;
        this.result.Value = navMeshObstacleIn;
        // All outputs are already written when this fires, so they hold this call's values.
        this.ActivateTrigger();
      }
    }
  }
}
