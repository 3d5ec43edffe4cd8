/*
 * Runs the seven-argument Physics2D.CircleCast overload, the one with both depth bounds, as a
 * visual logic block. When In fires, it reads origin, radius, direction, distance, layerMask,
 * minDepth and maxDepth from the inputs and stores the single first hit in result. It copies every
 * input unchanged to its matching output. It then fires the Exit trigger registered in
 * OnInitializeDefaultData, followed by the custom triggers that GetUseCustomTriggers turns on.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Physics2D.CircleCast()\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n - result (RaycastHit2D)\r\n")]
  [VisualLogicBlock("CircleCast", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
  public class Physics2DCircleCastDo4 : LogicBlock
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
    public Variable maxDepthIn;
    public Variable maxDepthOut;
    public Variable result;


    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // Only colliders whose Z lies between minDepth and maxDepth count. A miss yields a
      // RaycastHit2D with a null collider, so consumers must check it. Each input must hold its
      // exact type, or the cast throws before any output or trigger runs.
      result.Value = Physics2D.CircleCast((Vector2)originIn.Value, (float)radiusIn.Value, (Vector2)directionIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value, (float)minDepthIn.Value, (float)maxDepthIn.Value);

      // The inputs are echoed before triggering so blocks reached through Exit read the parameters
      // this cast used.
      originOut.Value = originIn.Value;
      radiusOut.Value = radiusIn.Value;
      directionOut.Value = directionIn.Value;
      distanceOut.Value = distanceIn.Value;
      layerMaskOut.Value = layerMaskIn.Value;
      minDepthOut.Value = minDepthIn.Value;
      maxDepthOut.Value = maxDepthIn.Value;

      // Fires only after result and all seven outputs are set.
      ActivateTrigger();

      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
