/*
 * Reads and writes the collideConnected flag of a HingeJoint2D through two visual logic blocks.
 * Get copies the flag into collideconnectedOut. Set assigns collideConnectedIn to the joint and
 * passes the same joint on through HingeJoint2DOut. Both fire the unnamed trigger on success, or
 * write errorMessage and fire Error when the input holds no joint.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
 [VisualLogicBlock ("collideConnected", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
 [VisualLogicBlockDescription ("Return collideConnected (Boolean) property of HingeJoint2D")]
 public class HingeJoint2DcollideConnectedGet : LogicBlock
 {
  public Variable HingeJoint2DIn;
  
  
  public Variable collideconnectedOut;
  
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
        this.collideconnectedOut.Value = (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D).collideConnected;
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

 [VisualLogicBlock ("collideConnected", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Set")]
 [VisualLogicBlockDescription ("Sets collideConnected (Boolean) property of HingeJoint2D")]
 public class HingeJoint2DcollideConnectedSet : LogicBlock
 {
  public Variable HingeJoint2DIn;
  
  
  public Variable collideConnectedIn;
  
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
        (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D).collideConnected = (bool)this.collideConnectedIn.Value;
        // The same joint instance goes out, changed only by the new flag, so later blocks can keep
        // working on it.
        this.HingeJoint2DOut.Value = (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D);
        ActivateTrigger();
    }
    else
    {        
        // errorMessage is set before Error fires, so it already holds this text when that output
        // runs.
        this.errorMessage.Value = "HingeJoint2D is NULL";
        ActivateTrigger("Error");
    }
#endregion

#endregion
  }
 }
}
