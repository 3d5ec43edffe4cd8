/*
 * Runs the seven-argument Physics2D.CircleCastAll overload as a visual logic block. When the entry
 * trigger In fires, it reads origin, radius, direction, distance, layer mask and a
 * minDepth/maxDepth range from the input variables. It stores every hit in result and copies each
 * input unchanged to its matching output. Then it fires the Exit trigger that
 * OnInitializeDefaultData registered, followed by the custom triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("CircleCastAll", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
  [VisualLogicBlockDescription("Physics2D.CircleCastAll()\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - maxDepth (Single)\r\n - result (RaycastHit2D[])\r\n")]
  public class Physics2DCircleCastAllDo : LogicBlock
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
      // Each cast needs its input variable to already hold a value of that exact type. If a cast
      // or the query throws, no output is written and no trigger fires. Only colliders whose Z
      // position lies between minDepth and maxDepth are reported.
      result.Value = Physics2D.CircleCastAll((Vector2)originIn.Value, (float)radiusIn.Value, (Vector2)directionIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value, (float)minDepthIn.Value, (float)maxDepthIn.Value);

      // The inputs are echoed after the query and before any trigger. Blocks reached through Exit
      // therefore read the same values this cast used.
      originOut.Value = originIn.Value;
      radiusOut.Value = radiusIn.Value;
      directionOut.Value = directionIn.Value;
      distanceOut.Value = distanceIn.Value;
      layerMaskOut.Value = layerMaskIn.Value;
      minDepthOut.Value = minDepthIn.Value;
      maxDepthOut.Value = maxDepthIn.Value;

      // Fires only once result and every echoed output are set.
      ActivateTrigger();

      ActivateCustomTriggers();
    }

    /// <summary>
    /// Returning true marks this block as one that uses custom triggers, which In activates after
    /// the default trigger.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
