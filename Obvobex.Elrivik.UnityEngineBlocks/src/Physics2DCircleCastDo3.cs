/*
 * Runs the three-argument Physics2D.CircleCast overload, with no distance, layer mask or depth, as
 * a visual logic block. When In fires, it stores the first hit in result, echoes origin, radius
 * and direction to their outputs, and fires the Exit trigger and then the custom triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Physics2D.CircleCast()\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n - result (RaycastHit2D)\r\n")]
  [VisualLogicBlock("CircleCast", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
  public class Physics2DCircleCastDo3 : LogicBlock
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
      // With no distance, the sweep has no length limit. result is still a RaycastHit2D whose
      // collider is null when nothing is hit.
      result.Value = Physics2D.CircleCast((Vector2)originIn.Value, (float)radiusIn.Value, (Vector2)directionIn.Value);

      // Outputs are set before triggering for downstream consistency.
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
