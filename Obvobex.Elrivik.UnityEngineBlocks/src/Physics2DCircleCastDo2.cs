/*
 * Runs the four-argument Physics2D.CircleCast overload as a visual logic block, with the layer
 * mask and depth left at Unity's defaults. When In fires, it reads origin, radius, direction and
 * distance from the inputs and stores the first hit in result. It echoes those inputs to their
 * outputs and then fires the Exit trigger and the custom triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Physics2D.CircleCast()\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - result (RaycastHit2D)\r\n")]
  [VisualLogicBlock("CircleCast", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
  public class Physics2DCircleCastDo2 : LogicBlock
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
      // The default raycast layers are tested. result's collider is null when nothing lies within
      // distance of the origin along direction.
      result.Value = Physics2D.CircleCast((Vector2)originIn.Value, (float)radiusIn.Value, (Vector2)directionIn.Value, (float)distanceIn.Value);

      // The inputs are copied before triggering so later blocks read the values that produced
      // result.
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
