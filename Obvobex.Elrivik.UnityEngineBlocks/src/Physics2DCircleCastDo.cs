/*
 * Runs the six-argument Physics2D.CircleCast overload as a visual logic block. Unlike the
 * CircleCastAll blocks, it returns one RaycastHit2D rather than an array. When In fires, it reads
 * origin, radius, direction, distance, layer mask and minDepth from the inputs and stores the hit
 * in result. It echoes each input to its output and then fires the Exit trigger registered in
 * OnInitializeDefaultData, followed by the custom triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Physics2D.CircleCast()\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - result (RaycastHit2D)\r\n")]
  [VisualLogicBlock("CircleCast", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
  public class Physics2DCircleCastDo : LogicBlock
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
    public Variable minDepthIn;
    public Variable minDepthOut;
    public Variable result;


    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // Unity returns the first hit along the sweep. When nothing is hit, the returned
      // RaycastHit2D has a null collider, so consumers of result must check it. Without maxDepth,
      // the upper Z limit is unbounded.
      result.Value = Physics2D.CircleCast((Vector2)originIn.Value, (float)radiusIn.Value, (Vector2)directionIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value, (float)minDepthIn.Value);

      // The inputs are echoed before triggering so blocks reached through Exit read the values
      // this cast used.
      originOut.Value = originIn.Value;
      radiusOut.Value = radiusIn.Value;
      directionOut.Value = directionIn.Value;
      distanceOut.Value = distanceIn.Value;
      layerMaskOut.Value = layerMaskIn.Value;
      minDepthOut.Value = minDepthIn.Value;

      ActivateTrigger();

      ActivateCustomTriggers();
    }

    /// <summary>
    /// Returning true marks the block as using custom triggers, which In fires after the default
    /// one.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
