/*
 * Reads the guiTexture reference off a HingeJoint2D. In stores it in guitextureOut and fires the
 * unnamed trigger, or records an error text and fires Error when no joint arrives.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
 [Obsolete]
 [VisualLogicBlock ("guiTexture", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
 [VisualLogicBlockDescription ("Return guiTexture (GUITexture) property of HingeJoint2D")]
 public class HingeJoint2DguiTextureGet : LogicBlock
 {
  public Variable HingeJoint2DIn;
  
  [Parameter (VariableType.Out, typeof(GUITexture), Name = "guiTexture")]
  public Variable guitextureOut;
  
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
    // The as cast runs again on the next line against the same Value, so the property is read from
    // the joint just checked.
    if ((this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D) != null)
    {
        this.guitextureOut.Value = (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D).guiTexture;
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
