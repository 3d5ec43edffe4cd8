/*
 * Reads the transform reference off a HingeJoint2D. In copies it into transformOut and fires the
 * unnamed trigger, or sets errorMessage and fires Error when the input lacks a joint.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
 [Obsolete]
 [VisualLogicBlock ("transform", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
 [VisualLogicBlockDescription ("Return transform (Transform) property of HingeJoint2D")]
 public class HingeJoint2DtransformGet : LogicBlock
 {
  public Variable HingeJoint2DIn;
  
  [Parameter (VariableType.Out, typeof(Transform), Name = "transform")]
  public Variable transformOut;
  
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
    // An unset value or a non-joint object casts to null, and a destroyed joint compares equal to
    // null, so all three take the Error path.
    if ((this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D) != null)
    {
        this.transformOut.Value = (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D).transform;
        ActivateTrigger();
    }
    else
    {        
        // transformOut keeps its previous value here.
        this.errorMessage.Value = "HingeJoint2D is NULL";
        ActivateTrigger("Error");
    }
#endregion

#endregion
  }
 }
}
