/*
 * Reads the rigidbody reference off a HingeJoint2D. In copies it into rigidbodyOut and fires the
 * unnamed trigger, or writes an error text and fires Error when no joint is present.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
 [VisualLogicBlock ("rigidbody", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
 [Obsolete]
 [VisualLogicBlockDescription ("Return rigidbody (Rigidbody) property of HingeJoint2D")]
 public class HingeJoint2DrigidbodyGet : LogicBlock
 {
  public Variable HingeJoint2DIn;
  
  [Parameter (VariableType.Out, typeof(Rigidbody), Name = "rigidbody")]
  public Variable rigidbodyOut;
  
  [Parameter (VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage;

  public override void OnInitializeDefaultData ()
  {
   // Registers Exit and Error as the block's outputs; In fires Error by name when the joint is
   // missing.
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
        this.rigidbodyOut.Value = (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D).rigidbody;
        ActivateTrigger();
    }
    else
    {        
        // errorMessage is written before Error fires and is not cleared by later successes.
        this.errorMessage.Value = "HingeJoint2D is NULL";
        ActivateTrigger("Error");
    }
#endregion

#endregion
  }
 }
}
