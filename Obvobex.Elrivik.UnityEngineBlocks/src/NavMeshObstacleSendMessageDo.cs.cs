/*
 * Exposes the three-argument Component.SendMessage as a visual logic block. In checks the obstacle
 * input, then asks Unity to call the named method on each MonoBehaviour of the obstacle's
 * GameObject with the given value and options. It copies all three inputs to their matching
 * outputs, outputs the obstacle as result and calls the parameterless ActivateTrigger. A missing,
 * destroyed or wrongly typed obstacle sets errorMessage and activates Error instead, and this
 * block then writes none of the other outputs.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("SendMessage", "UnityEngine/NavMeshObstacle", ParentName = "[Inherited] NavMeshObstacle Do")]
  [VisualLogicBlockDescription(
      "NavMeshObstacle.SendMessage()\r\n\r\nInput parameters:\r\n - NavMeshObstacle Instance (NavMeshObstacle)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
  [Obsolete]
  public class NavMeshObstacleSendMessageDo : LogicBlock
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
    /// In unboxes this value with a direct cast, so it must hold a SendMessageOptions value. An
    /// unset (null) value makes that cast throw before any message is sent.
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
      // Comparing through UnityEngine.Object uses Unity's equality, so a destroyed obstacle counts
      // as null as well as a missing one.
      if ((UnityEngine.Object) navMeshObstacleIn == (UnityEngine.Object) null)
      {
        this.errorMessage.Value = "NavMeshObstacle Instance is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        ((Component) navMeshObstacleIn).SendMessage((string) this.methodNameIn.Value, this.valueIn.Value,
            (SendMessageOptions) this.optionsIn.Value);
        this.methodNameOut.Value = this.methodNameIn.Value;
        this.valueOut.Value = this.valueIn.Value;
        this.optionsOut.Value = this.optionsIn.Value;
        this.result.Value = navMeshObstacleIn;
        // All outputs are written before this call, so they already hold this run's values when
        // the trigger fires.
        this.ActivateTrigger();
      }
    }
  }
}
