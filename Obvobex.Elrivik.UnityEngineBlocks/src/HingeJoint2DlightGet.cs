/*
 * Reads the light reference off a HingeJoint2D. In copies it into lightOut and fires the unnamed
 * trigger; with no joint on the input, it sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
 [Obsolete]
 [VisualLogicBlockDescription ("Return light (Light) property of HingeJoint2D")]
 [VisualLogicBlock ("light", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
 public class HingeJoint2DlightGet : LogicBlock
 {
  public Variable HingeJoint2DIn;
  
  [Parameter (VariableType.Out, typeof(Light), Name = "light")]
  public Variable lightOut;
  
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
    // Compared as a HingeJoint2D, this check uses UnityEngine.Object equality, so a destroyed
    // joint fails it just as null does.
    if ((this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D) != null)
    {
        this.lightOut.Value = (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D).light;
        ActivateTrigger();
    }
    else
    {        
        this.errorMessage.Value = "HingeJoint2D is NULL";
        // Fired by name, matching the Error output registered in OnInitializeDefaultData.
        ActivateTrigger("Error");
    }
#endregion

#endregion
  }
 }
}
