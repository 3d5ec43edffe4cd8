/*
 * Reads the networkView reference off a HingeJoint2D. In passes it to networkviewOut and fires the
 * unnamed trigger, or writes an error text and fires Error if no joint is supplied.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
 [VisualLogicBlockDescription ("Return networkView (NetworkView) property of HingeJoint2D")]
 [VisualLogicBlock ("networkView", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
 [Obsolete]
 public class HingeJoint2DnetworkViewGet : LogicBlock
 {
  public Variable HingeJoint2DIn;
  
  [Parameter (VariableType.Out, typeof(NetworkView), Name = "networkView")]
  public Variable networkviewOut;
  
  [Parameter (VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage;

  public override void OnInitializeDefaultData ()
  {
   RegisterOutputTrigger ("Exit");
   RegisterOutputTrigger ("Error");
  }
  
  [EntryTrigger]
  public void In ()
  {
    #region GENERATED_CODE 
#region GENERATED_CODE
    if ((this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D) != null)
    {
        // Only the joint is checked; a null property result still goes out and takes the success
        // path.
        this.networkviewOut.Value = (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D).networkView;
        ActivateTrigger();
    }
    else
    {        
        // networkviewOut keeps its earlier value on this path.
        this.errorMessage.Value = "HingeJoint2D is NULL";
        ActivateTrigger("Error");
    }
#endregion

#endregion
  }
 }
}
