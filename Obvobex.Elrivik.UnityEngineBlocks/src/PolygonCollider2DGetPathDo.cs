/*
 * Reads one path of a PolygonCollider2D as a Vector2 array in a visual logic graph. In casts the
 * connected input to the collider. On success it writes the path into result, echoes the index to
 * indexOut and fires the unnamed trigger; otherwise it sets the error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("GetPath", "UnityEngine/PolygonCollider2D", ParentName = "PolygonCollider2D Do"), VisualLogicBlockDescription("PolygonCollider2D.GetPath()\r\n\r\nInput parameters:\r\n - PolygonCollider2D Instance (PolygonCollider2D)\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - result (Vector2[])\r\n")]
  public class PolygonCollider2DGetPathDo : LogicBlock
  {
    public Variable PolygonCollider2DIn;
    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    /// <summary>
    /// The input port is indexIn and the output port is indexOut.
    /// </summary>
    [Parameter(VariableType.In, typeof(int), Name = "index")]
    public Variable indexIn;
    [Parameter(VariableType.Out, typeof(int), Name = "index")]
    public Variable indexOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      // The name Error must match, letter for letter, the name that In passes to ActivateTrigger
      // on a null input.
      this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      PolygonCollider2D polygonCollider2D = this.PolygonCollider2DIn.Value as PolygonCollider2D;
      // The as cast yields null for an unconnected input or for a value of any other type, so both
      // cases take this branch.
      if (polygonCollider2D == null)
      {
        this.errorMessage.Value = "PolygonCollider2D Instance is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        // This unboxing cast throws if indexIn holds anything other than a boxed int, null
        // included.
        this.result.Value = polygonCollider2D.GetPath((int) this.indexIn.Value);
        // Passes the index on unchanged, so later blocks can read the same index that was used for
        // the lookup.
        this.indexOut.Value = this.indexIn.Value;
        this.ActivateTrigger();
      }
    }
  }
}
