/*
 * Runs Physics2D.RaycastNonAlloc with origin and direction as a visual logic block, filling a
 * caller-supplied hit array instead of allocating one. When In fires, it writes the hit count to
 * result, passes the same array on through resultsOut, echoes origin and direction, and fires the
 * Exit trigger and then the custom triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("RaycastNonAlloc", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
  [VisualLogicBlockDescription("Physics2D.RaycastNonAlloc()\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - direction (Vector2)\r\n - results (RaycastHit2D[])\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - direction (Vector2)\r\n - results (RaycastHit2D[])\r\n - result (Int32)\r\n")]
  public class Physics2DRaycastNonAllocDo4 : LogicBlock
  {
    public Variable originIn;
    public Variable originOut;
    public Variable directionIn;
    public Variable directionOut;
    public Variable resultsIn;
    public Variable resultsOut;
    [Parameter(VariableType.Output, typeof(int), Name="result")]
    public Variable result;


    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // Hits are written from index 0 and capped at the array's length. For example, with a
      // 4-element array and 6 hits, result is 4 and only elements 0 to 3 hold this cast's hits. A
      // zero-length array gives 0.
      result.Value = Physics2D.RaycastNonAlloc((Vector2)originIn.Value, (Vector2)directionIn.Value, (RaycastHit2D[])resultsIn.Value);

      originOut.Value = originIn.Value;
      directionOut.Value = directionIn.Value;
      // Because an array is a reference, resultsOut receives the same array that was just filled,
      // not a copy.
      resultsOut.Value = resultsIn.Value;

      ActivateTrigger();

      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
