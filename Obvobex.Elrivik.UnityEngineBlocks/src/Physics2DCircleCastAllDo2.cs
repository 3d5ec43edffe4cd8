/*
 * Runs the five-argument Physics2D.CircleCastAll overload, which takes a layer mask but no depth
 * range, as a visual logic block. When In fires, it reads origin, radius, direction, distance and
 * layerMask from the inputs and stores every hit in result. It copies each input unchanged to its
 * output and then fires the Exit trigger registered in OnInitializeDefaultData, followed by the
 * custom triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("CircleCastAll", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
  [VisualLogicBlockDescription("Physics2D.CircleCastAll()\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - result (RaycastHit2D[])\r\n")]
  public class Physics2DCircleCastAllDo2 : LogicBlock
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
      // With no depth arguments, Unity applies no Z filtering. layerMaskIn must hold an int, and
      // every other input must hold its exact type, or the cast throws before outputs or triggers
      // run.
      result.Value = Physics2D.CircleCastAll((Vector2)originIn.Value, (float)radiusIn.Value, (Vector2)directionIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value);

      // The echoed outputs are set before triggering, so blocks after Exit read the same
      // parameters that produced result.
      originOut.Value = originIn.Value;
      radiusOut.Value = radiusIn.Value;
      directionOut.Value = directionIn.Value;
      distanceOut.Value = distanceIn.Value;
      layerMaskOut.Value = layerMaskIn.Value;

      ActivateTrigger();

      ActivateCustomTriggers();
    }

    /// <summary>
    /// Returning true makes In's final ActivateCustomTriggers call part of this block's behaviour.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
