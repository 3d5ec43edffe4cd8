/*
 * Runs the three-argument Physics2D.CircleCastAll overload, with no distance, layer mask or depth,
 * as a visual logic block. When In fires, it stores every hit in result, echoes origin, radius and
 * direction to their outputs, and then fires the Exit trigger and the custom triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Physics2D.CircleCastAll()\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n - result (RaycastHit2D[])\r\n")]
  [VisualLogicBlock("CircleCastAll", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
  public class Physics2DCircleCastAllDo4 : LogicBlock
  {
    public Variable originIn;
    public Variable originOut;
    [Parameter(VariableType.Input, typeof(float), Name="radius")]
    public Variable radiusIn;
    [Parameter(VariableType.Output, typeof(float), Name="radius")]
    public Variable radiusOut;
    public Variable directionIn;
    public Variable directionOut;
    public Variable result;


    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // With distance omitted, Unity sweeps the circle without a length limit on the default
      // raycast layers. Any hit along the whole direction therefore appears in result.
      result.Value = Physics2D.CircleCastAll((Vector2)originIn.Value, (float)radiusIn.Value, (Vector2)directionIn.Value);

      // Outputs are set before triggering so that later blocks see these exact inputs.
      originOut.Value = originIn.Value;
      radiusOut.Value = radiusIn.Value;
      directionOut.Value = directionIn.Value;

      ActivateTrigger();

      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
