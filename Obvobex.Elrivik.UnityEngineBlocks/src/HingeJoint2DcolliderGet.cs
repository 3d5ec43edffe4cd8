/*
 * Reads the collider reference off a HingeJoint2D. In puts it into colliderOut and fires the
 * unnamed trigger; when the input holds no joint, it fills errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
 [VisualLogicBlockDescription ("Return collider (Collider) property of HingeJoint2D")]
 [Obsolete]
 [VisualLogicBlock ("collider", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
 public class HingeJoint2DcolliderGet : LogicBlock
 {
  public Variable HingeJoint2DIn;
  
  [Parameter (VariableType.Out, typeof(Collider), Name = "collider")]
  public Variable colliderOut;
  
  [Parameter (VariableType.Out, typeof(string), Name = "Error Message")]
  public Variable errorMessage;

  public override void OnInitializeDefaultData ()
  {
   // Exit and Error are registered as outputs; In fires Error by name on failure and the unnamed
   // trigger on success.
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
        this.colliderOut.Value = (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D).collider;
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
