/*
 * Reads the constantForce reference off a HingeJoint2D. In stores it in constantforceOut and fires
 * the unnamed trigger, or stores an error text and fires Error when no joint is supplied.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
 [Obsolete]
 [VisualLogicBlockDescription ("Return constantForce (ConstantForce) property of HingeJoint2D")]
 [VisualLogicBlock ("constantForce", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
 public class HingeJoint2DconstantForceGet : LogicBlock
 {
  public Variable HingeJoint2DIn;
  
  [Parameter (VariableType.Out, typeof(ConstantForce), Name = "constantForce")]
  public Variable constantforceOut;
  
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
        // Only the joint is checked; the property's own result goes out unchecked, even if it is
        // null, and still takes the success path.
        this.constantforceOut.Value = (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D).constantForce;
        ActivateTrigger();
    }
    else
    {        
        this.errorMessage.Value = "HingeJoint2D is NULL";
        ActivateTrigger("Error");
    }
#endregion

#endregion
  }
 }
}
