/*
 * Reads the audio reference off a HingeJoint2D for a visual logic graph. In either passes the
 * value to audioOut and fires the unnamed trigger, or reports a missing joint through errorMessage
 * and Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
 [Obsolete]
 [VisualLogicBlockDescription ("Return audio (AudioSource) property of HingeJoint2D")]
 [VisualLogicBlock ("audio", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
 public class HingeJoint2DaudioGet : LogicBlock
 {
  public Variable HingeJoint2DIn;
  
  [Parameter (VariableType.Out, typeof(AudioSource), Name = "audio")]
  public Variable audioOut;
  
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
        this.audioOut.Value = (this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D).audio;
        ActivateTrigger();
    }
    else
    {        
        // On this path audioOut is not written, so it keeps whatever value it held before this
        // call.
        this.errorMessage.Value = "HingeJoint2D is NULL";
        ActivateTrigger("Error");
    }
#endregion

#endregion
  }
 }
}
