/*
 * Reads the guiText reference off a HingeJoint2D. In copies it into guitextOut and fires the
 * unnamed trigger, or sets errorMessage and fires Error when the input holds no joint.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
 [Obsolete]
 [VisualLogicBlockDescription ("Return guiText (GUIText) property of HingeJoint2D")]
 [VisualLogicBlock ("guiText", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
 public class HingeJoint2DguiTextGet : LogicBlock
 {
  public Variable HingeJoint2DIn;
  
  [Parameter (VariableType.Out, typeof(GUIText), Name = "guiText")]
  public Variable guitextOut;
  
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
    // Null inputs and wrongly typed inputs both fail this check.
    if ((this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D) != null)
    {
        this.guitextOut.Value = (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D).guiText;
        ActivateTrigger();
    }
    else
    {        
        // errorMessage is written only on failure; a later success leaves the old text in place.
        this.errorMessage.Value = "HingeJoint2D is NULL";
        ActivateTrigger("Error");
    }
#endregion

#endregion
  }
 }
}
