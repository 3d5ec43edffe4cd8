/*
 * Runs the six-argument Physics2D.CircleCastAll overload, which has a lower depth bound but no
 * upper one, as a visual logic block. When In fires, it reads origin, radius, direction, distance,
 * layer mask and minDepth from the inputs. It stores every hit in result, echoes each input to its
 * output, and fires the Exit trigger from OnInitializeDefaultData and then the custom triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("CircleCastAll", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
  [VisualLogicBlockDescription("Physics2D.CircleCastAll()\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - radius (Single)\r\n - direction (Vector2)\r\n - distance (Single)\r\n - layerMask (Int32)\r\n - minDepth (Single)\r\n - result (RaycastHit2D[])\r\n")]
  public class Physics2DCircleCastAllDo1 : LogicBlock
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
      // Without maxDepth, Unity leaves the upper Z limit unbounded, so any collider at or beyond
      // minDepth can be hit. A wrongly typed or empty input makes the cast throw before any output
      // or trigger runs.
      result.Value = Physics2D.CircleCastAll((Vector2)originIn.Value, (float)radiusIn.Value, (Vector2)directionIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value, (float)minDepthIn.Value);

      // The inputs are echoed before triggering, so downstream blocks see the values that produced
      // result.
      originOut.Value = originIn.Value;
      radiusOut.Value = radiusIn.Value;
      directionOut.Value = directionIn.Value;
      distanceOut.Value = distanceIn.Value;
      layerMaskOut.Value = layerMaskIn.Value;
      minDepthOut.Value = minDepthIn.Value;

      // Runs only after every output is written. ActivateCustomTriggers follows because
      // GetUseCustomTriggers returns true.
      ActivateTrigger();

      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
