/*
 * Runs the five-argument Physics2D.CircleCast overload, which takes a layer mask but no depth, as
 * a visual logic block. When In fires, it reads origin, radius, direction, distance and layerMask
 * from the inputs and stores the single first hit in result. It copies each input to its output
 * and then fires the Exit trigger followed by the custom triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Physics2D.CircleCast()\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - result (RaycastHit2D)\r\n")]
  [VisualLogicBlock("CircleCast", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
  public class Physics2DCircleCastDo1 : LogicBlock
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
    public Variable layerMaskIn;
    public Variable layerMaskOut;
    public Variable result;


    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // A miss still returns a RaycastHit2D, but one with a null collider. Any input holding the
      // wrong type throws before outputs or triggers run.
      result.Value = Physics2D.CircleCast((Vector2)originIn.Value, (float)radiusIn.Value, (Vector2)directionIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value);

      // Echoing before triggering keeps the outputs consistent with result for downstream blocks.
      originOut.Value = originIn.Value;
      radiusOut.Value = radiusIn.Value;
      directionOut.Value = directionIn.Value;
      distanceOut.Value = distanceIn.Value;
      layerMaskOut.Value = layerMaskIn.Value;

      ActivateTrigger();

      ActivateCustomTriggers();
    }

    /// <summary>
    /// Returning true makes the final ActivateCustomTriggers call in In part of this block's
    /// behaviour.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
