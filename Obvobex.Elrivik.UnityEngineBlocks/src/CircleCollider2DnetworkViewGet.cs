/*
 * Publishes the networkView member of a CircleCollider2D on networkviewOut. In checks
 * CircleCollider2DIn once. It branches to the Error exit with a message when no collider is
 * present, and otherwise writes the value and fires the success trigger; both branches return at
 * once.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of CircleCollider2D")]
  [Obsolete()]
  [VisualLogicBlock("networkView", "UnityEngine/CircleCollider2D", ParentName = "[Inherited] CircleCollider2D Get")]
  public class CircleCollider2DnetworkViewGet : LogicBlock {
    public Variable CircleCollider2DIn;
    [Parameter(VariableType.Const, typeof(UnityEngine.NetworkView), Name="networkView")]
    public Variable networkviewOut;
    [Parameter(VariableType.Const, typeof(string), Name="Error Message")]
    public Variable errorMessage;
    /// <summary>
    /// Registers the Exit and Error outputs; In fires Error by name and signals success with the
    /// parameterless ActivateTrigger.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTrigger()]
    public void In()
    {
      // Local variables:
      UnityEngine.CircleCollider2D circleCollider2D;
      bool isNotNull;

      // Node 1 - isNotNull: 
      circleCollider2D = CircleCollider2DIn.Value as UnityEngine.CircleCollider2D;
      // The as-cast turns an input of any other type into null.
      isNotNull = circleCollider2D != null;
      // End Node 1
      if (!isNotNull)
      {
        // Node 6 - IsNotNullFalse: 
        errorMessage.Value = "CircleCollider2D is NULL";
        ActivateTrigger("Error");
        // End Node 6
        return;
      }
      if (isNotNull == true)
      {
        // Node 4 - networkviewOut: 
        networkviewOut.Value = ((UnityEngine.Component)circleCollider2D).networkView;
        // End Node 4
        ActivateTrigger();
        return;
      }
    }
  }
}
