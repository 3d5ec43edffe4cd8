/*
 * Wraps Vector4.Set as a flow block. When the entry trigger fires, In copies the input vector,
 * overwrites all four components with new_x to new_w, copies those four inputs to their outputs,
 * and writes the vector to result before calling its triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  #region Do
  #region Methods


  [VisualLogicBlockAttribute("Set", "Math/Vector4", ParentName = "Vector4 Do")]
  [VisualLogicBlockDescriptionAttribute(@"Vector4.Set()

Input parameters:
 - Vector4 Instance (Vector4)
 - new_x (Single)
 - new_y (Single)
 - new_z (Single)
 - new_w (Single)

Output parameters:
 - new_x (Single)
 - new_y (Single)
 - new_z (Single)
 - new_w (Single)
")]
  public class Vector4SetDo : LogicBlock
  {
    public Variable Vector4In;
    public Variable new_xIn;
    public Variable new_xOut;
    public Variable new_yIn;
    public Variable new_yOut;
    public Variable new_zIn;
    public Variable new_zOut;
    public Variable new_wIn;
    public Variable new_wOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      return;
    }

    [EntryTriggerAttribute]
    public void In()
    {
      // Vector4 is a struct, so Set below changes only this local copy; the value held by
      // Vector4In stays as it was, and only result carries the change.
      Vector4 theVector4Value = (Vector4)this.Vector4In.Value;
      // Every component is replaced, so none of the input vector's old values reaches result: new
      // values 1, 2, 3 and 4 give (1, 2, 3, 4).
      theVector4Value.Set((float)this.new_xIn.Value, (float)this.new_yIn.Value, (float)this.new_zIn.Value, (float)this.new_wIn.Value);

      // no out point for this

      this.new_xOut.Value = this.new_xIn.Value;
      this.new_yOut.Value = this.new_yIn.Value;
      this.new_zOut.Value = this.new_zIn.Value;
      this.new_wOut.Value = this.new_wIn.Value;

      this.result.Value = theVector4Value;
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
      return;
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }

  } // Vector4SetDo




  #endregion // Methods
  #region Trivial



  #endregion // Trivial
  #endregion // Do
}
