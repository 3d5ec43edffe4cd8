/*
 * Reads the animation reference off a HingeJoint2D for a visual logic graph. In takes the joint
 * from HingeJoint2DIn, stores the property in animationOut and fires the unnamed trigger; without
 * a joint it sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
 [VisualLogicBlockDescription ("Return animation (Animation) property of HingeJoint2D")]
 [VisualLogicBlock ("animation", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
 [Obsolete]
 public class HingeJoint2DanimationGet : LogicBlock
 {
  public Variable HingeJoint2DIn;
  
  [Parameter (VariableType.Out, typeof(Animation), Name = "animation")]
  public Variable animationOut;
  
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
    // An empty input and an object of another type both cast to null here, so each ends on the
    // Error path.
    if ((this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D) != null)
    {
        this.animationOut.Value = (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D).animation;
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
