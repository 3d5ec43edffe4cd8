/*
 * Reads the rigidbody2D reference off a HingeJoint2D. In copies it into rigidbody2dOut and fires
 * the unnamed trigger, or sets errorMessage and fires Error when there is no joint.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
 [VisualLogicBlock ("rigidbody2D", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
 [VisualLogicBlockDescription ("Return rigidbody2D (Rigidbody2D) property of HingeJoint2D")]
 public class HingeJoint2Drigidbody2DGet : LogicBlock
 {
  public Variable HingeJoint2DIn;
  
  [Parameter (VariableType.Out, typeof(Rigidbody2D), Name = "rigidbody2D")]
  public Variable rigidbody2dOut;
  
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
        // Only the joint is tested; whatever this property returns, null included, goes out on the
        // success path.
        this.rigidbody2dOut.Value = (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D).rigidbody2D;
        ActivateTrigger();
    }
    else
    {        
        // rigidbody2dOut is left as it was.
        this.errorMessage.Value = "HingeJoint2D is NULL";
        ActivateTrigger("Error");
    }
#endregion

#endregion
  }
 }
}
