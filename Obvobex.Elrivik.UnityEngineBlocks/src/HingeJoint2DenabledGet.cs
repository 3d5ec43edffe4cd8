/*
 * Reads and writes the enabled flag of a HingeJoint2D with a pair of visual logic blocks. Get
 * copies the flag into enabledOut. Set writes enabledIn onto the joint and forwards that joint
 * through HingeJoint2DOut for chaining. Each fires the unnamed trigger after success, or fills
 * errorMessage and fires Error when the input does not hold a joint.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
 [Obsolete]
 [VisualLogicBlock ("enabled", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
 [VisualLogicBlockDescription ("Return enabled (Boolean) property of HingeJoint2D")]
 public class HingeJoint2DenabledGet : LogicBlock
 {
  public Variable HingeJoint2DIn;
  
  [Parameter (VariableType.Out, typeof(Boolean), Name = "enabled")]
  public Variable enabledOut;
  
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
    // A missing value and a value of another type both yield null from the cast, so they share the
    // Error path.
    if ((this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D) != null)
    {
        this.enabledOut.Value = (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D).enabled;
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

 [Obsolete]
 [VisualLogicBlock ("enabled", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Set")]
 [VisualLogicBlockDescription ("Sets enabled (Boolean) property of HingeJoint2D")]
 public class HingeJoint2DenabledSet : LogicBlock
 {
  public Variable HingeJoint2DIn;
  [Parameter (VariableType.In, typeof(Boolean), Name = "enabled")]
  public Variable enabledIn;
  
  public Variable HingeJoint2DOut;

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
        (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D).enabled = (bool)this.enabledIn.Value;
        this.HingeJoint2DOut.Value = (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D);
        ActivateTrigger();
    }
    else
    {        
        // HingeJoint2DOut is left untouched on this path and keeps its earlier value.
        this.errorMessage.Value = "HingeJoint2D is NULL";
        ActivateTrigger("Error");
    }
#endregion

#endregion
  }
 }
}
