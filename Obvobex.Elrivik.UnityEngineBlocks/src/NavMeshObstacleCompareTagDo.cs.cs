/*
 * Wraps Component.CompareTag as a visual logic block that branches on the answer. In reads the
 * obstacle and tag inputs, stores the comparison in result, and echoes the tag to tagOut before it
 * activates a trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("CompareTag", "UnityEngine/NavMeshObstacle", ParentName = "[Inherited] NavMeshObstacle Do")]
  [VisualLogicBlockDescription(
      "NavMeshObstacle.CompareTag()\r\n\r\nInput parameters:\r\n - NavMeshObstacle Instance (NavMeshObstacle)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
  [Obsolete]
  public class NavMeshObstacleCompareTagDo : LogicBlock
  {
    [Parameter(VariableType.In, typeof (NavMeshObstacle), Name = "NavMeshObstacle")]
    public Variable NavMeshObstacleIn;
    [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.In, typeof (string), Name = "tag")]
    public Variable tagIn;
    [Parameter(VariableType.Out, typeof (string), Name = "tag")]
    public Variable tagOut;
    [Parameter(VariableType.Out, typeof (bool), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      // In chooses between these two registered triggers. FALSE is activated by name when the tag
      // does not match.
      this.RegisterOutputTrigger("TRUE");
      this.RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
      this.result.Value = ((Component) (NavMeshObstacle) this.NavMeshObstacleIn.Value).CompareTag((string) this.tagIn.Value);
      this.tagOut.Value = this.tagIn.Value;
      // A match takes the parameterless ActivateTrigger call. Both outputs are already written by
      // then, so the trigger fires with this run's values.
      if ((bool) this.result.Value)
        this.ActivateTrigger();
      else
        this.ActivateTrigger("FALSE");
    }
  }
}
