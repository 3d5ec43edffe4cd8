/*
 * Builds Vector4 values from two, three or four float inputs as flow blocks. When the entry
 * trigger fires, In casts each input to float, constructs the vector into result, copies the
 * inputs to their outputs, and calls ActivateTrigger with no name. Any exception inside the try is
 * caught, including one raised while that trigger's downstream blocks run. The catch then writes a
 * fixed text to errorMessage and fires the Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  #region Vector4init
  #region Constructors




  [VisualLogicBlockAttribute("Instance", "Math/Vector4", ParentName = "Vector4 Create")]
  [VisualLogicBlockDescriptionAttribute(@"Vector4 Constructor

Input parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - w (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - w (Single)
 - result (Instance of Vector4)
 - errorMessage (String)
")]
  public class Vector4Constructor : LogicBlock
  {
    public Variable xIn;
    public Variable xOut;
    public Variable yIn;
    public Variable yOut;
    public Variable zIn;
    public Variable zOut;
    public Variable wIn;
    public Variable wOut;
    public Variable result;

    /// <summary>
    /// Exposed under the display name Error Message and written only on the failure path, so it
    /// keeps its earlier value after a success.
    /// </summary>
    [ParameterAttribute(VariableType.OutParameter, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      // Error is registered alongside Exit so that the catch block has a named trigger to fire.
      this.RegisterOutputTrigger("Error");
      return;
    }

    [EntryTriggerAttribute]
    public void In()
    {
      try
      {
        // The casts run before the vector is built, so an input the cast cannot convert throws
        // here, before result is assigned.
        this.result.Value = new Vector4((float)this.xIn.Value, (float)this.yIn.Value, (float)this.zIn.Value, (float)this.wIn.Value);
        this.xOut.Value = this.xIn.Value;
        this.yOut.Value = this.yIn.Value;
        this.zOut.Value = this.zIn.Value;
        this.wOut.Value = this.wIn.Value;
        // If an exception arises after result or some outputs have been written, those values stay
        // set when the catch runs.
        this.ActivateTrigger();
      }
      catch
      {
        // The catch discards the exception, so the message is the same for every failure and does
        // not say which input caused it.
        this.errorMessage.Value = "Object creation error!";
        this.ActivateTrigger("Error");
      }
    }

  } // Vector4Constructor



  [VisualLogicBlockDescriptionAttribute(@"Vector4 Constructor

Input parameters:
 - x (Single)
 - y (Single)
 - z (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - result (Instance of Vector4)
 - errorMessage (String)
")]
  [VisualLogicBlockAttribute("Instance", "Math/Vector4", ParentName = "Vector4 Create")]
  public class Vector4Constructor1 : LogicBlock
  {
    public Variable xIn;
    public Variable xOut;
    public Variable yIn;
    public Variable yOut;
    public Variable zIn;
    public Variable zOut;
    public Variable result;

    [ParameterAttribute(VariableType.OutParameter, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      this.RegisterOutputTrigger("Error");
      return;
    }

    [EntryTriggerAttribute]
    public void In()
    {
      try
      {
        // The three-argument constructor sets w to 0, so 1, 2, 3 gives (1, 2, 3, 0).
        this.result.Value = new Vector4((float)this.xIn.Value, (float)this.yIn.Value, (float)this.zIn.Value);
        this.xOut.Value = this.xIn.Value;
        this.yOut.Value = this.yIn.Value;
        this.zOut.Value = this.zIn.Value;
        this.ActivateTrigger();
      }
      catch
      {
        this.errorMessage.Value = "Object creation error!";
        this.ActivateTrigger("Error");
      }
    }

  } // Vector4Constructor1



  [VisualLogicBlockDescriptionAttribute(@"Vector4 Constructor

Input parameters:
 - x (Single)
 - y (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - result (Instance of Vector4)
 - errorMessage (String)
")]
  [VisualLogicBlockAttribute("Instance", "Math/Vector4", ParentName = "Vector4 Create")]
  public class Vector4Constructor2 : LogicBlock
  {
    public Variable xIn;
    public Variable xOut;
    public Variable yIn;
    public Variable yOut;
    public Variable result;

    [ParameterAttribute(VariableType.OutParameter, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      this.RegisterOutputTrigger("Error");
      return;
    }

    [EntryTriggerAttribute]
    public void In()
    {
      try
      {
        // The two-argument constructor sets z and w to 0, so 1, 2 gives (1, 2, 0, 0).
        this.result.Value = new Vector4((float)this.xIn.Value, (float)this.yIn.Value);
        this.xOut.Value = this.xIn.Value;
        this.yOut.Value = this.yIn.Value;
        this.ActivateTrigger();
      }
      catch
      {
        this.errorMessage.Value = "Object creation error!";
        this.ActivateTrigger("Error");
      }
    }

  } // Vector4Constructor2



  #endregion // Constructors
  #endregion // Vector4init
}
