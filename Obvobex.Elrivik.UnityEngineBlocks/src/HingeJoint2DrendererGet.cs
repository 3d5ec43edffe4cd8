/*
 * Reads the renderer reference off a HingeJoint2D. In places it in rendererOut and fires the
 * unnamed trigger, or fills errorMessage and fires Error when the input holds no joint.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
 [VisualLogicBlockDescription ("Return renderer (Renderer) property of HingeJoint2D")]
 [Obsolete]
 [VisualLogicBlock ("renderer", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
 public class HingeJoint2DrendererGet : LogicBlock
 {
  public Variable HingeJoint2DIn;
  
  [Parameter (VariableType.Out, typeof(Renderer), Name = "renderer")]
  public Variable rendererOut;
  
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
    // An empty input, a non-joint object and a destroyed joint all fail here and take the Error
    // path.
    if ((this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D) != null)
    {
        this.rendererOut.Value = (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D).renderer;
        ActivateTrigger();
    }
    else
    {        
        this.errorMessage.Value = "HingeJoint2D is NULL";
        // Error is fired by the name registered in OnInitializeDefaultData.
        ActivateTrigger("Error");
    }
#endregion

#endregion
  }
 }
}
