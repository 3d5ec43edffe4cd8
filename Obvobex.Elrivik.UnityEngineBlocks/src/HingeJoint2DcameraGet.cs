/*
 * Reads the camera reference off a HingeJoint2D. In copies it into cameraOut and fires the unnamed
 * trigger; with no joint, it writes an error text and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
 [Obsolete]
 [VisualLogicBlockDescription ("Return camera (Camera) property of HingeJoint2D")]
 [VisualLogicBlock ("camera", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
 public class HingeJoint2DcameraGet : LogicBlock
 {
  public Variable HingeJoint2DIn;
  
  public Variable cameraOut;
  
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
    // The operand is typed HingeJoint2D, so this uses UnityEngine.Object's comparison, and a
    // destroyed joint also counts as null.
    if ((this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D) != null)
    {
        this.cameraOut.Value = (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D).camera;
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
