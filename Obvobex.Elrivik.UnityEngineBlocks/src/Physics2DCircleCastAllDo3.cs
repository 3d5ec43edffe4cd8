/*
 * Runs the four-argument Physics2D.CircleCastAll overload as a visual logic block, so the layer
 * mask and depth range take Unity's defaults. When In fires, it reads origin, radius, direction
 * and distance from the inputs and stores all hits in result. It echoes those four inputs to their
 * outputs and then fires the Exit trigger from OnInitializeDefaultData, followed by the custom
 * triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Physics2D.CircleCastAll()\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - result (RaycastHit2D[])\r\n")]
  [VisualLogicBlock("CircleCastAll", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
  public class Physics2DCircleCastAllDo3 : LogicBlock
  {
    public Variable originIn;
    public Variable originOut;
    [Parameter(VariableType.Input, typeof(float), Name="radius")]
    public Variable radiusIn;
    [Parameter(VariableType.Output, typeof(float), Name="radius")]
    public Variable radiusOut;
    public Variable directionIn;
    public Variable directionOut;
    [Parameter(VariableType.Input, typeof(float), Name="distance")]
    public Variable distanceIn;
    [Parameter(VariableType.Output, typeof(float), Name="distance")]
    public Variable distanceOut;
    public Variable result;


    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // Without a layerMask argument, Unity tests against its default raycast layers. A wrongly
      // typed input throws here, before any output or trigger.
      result.Value = Physics2D.CircleCastAll((Vector2)originIn.Value, (float)radiusIn.Value, (Vector2)directionIn.Value, (float)distanceIn.Value);

      // Outputs are written before triggering so downstream blocks read consistent values.
      originOut.Value = originIn.Value;
      radiusOut.Value = radiusIn.Value;
      directionOut.Value = directionIn.Value;
      distanceOut.Value = distanceIn.Value;

      ActivateTrigger();

      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
