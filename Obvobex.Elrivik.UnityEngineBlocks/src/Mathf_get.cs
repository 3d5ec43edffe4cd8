/*
 * Exposes six single-precision constants as value blocks and three trigonometric functions as flow
 * blocks for a visual logic graph. A constant block keeps no state: whenever its output variable
 * is read, the handler named in its parameter attribute writes the constant into the event
 * arguments. A function block runs when its entry trigger fires. It reads fIn, writes the
 * function's value to result and copies the input to fOut, then calls its triggers only after both
 * outputs are set, so blocks started by those triggers read the new values.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  #region Do
  #region Trivial




  [VisualLogicBlockAttribute("PI", "Math", ParentName = "Constants")]
  [VisualLogicBlockDescriptionAttribute(@"Return PI (Single) field of Mathf")]
  public class MathfPIGet : LogicBlock
  {
    /// <summary>
    /// The handler is named by a string, so this text must match the method name exactly. The value
    /// is produced on each read rather than stored in the field.
    /// </summary>
    [ParameterEventsAttribute(OnGetValueDelegate = "PIOut_onGetValue")]
    public Variable PI;

    public void PIOut_onGetValue(VariableEventArgs args)
    {
      args.variableValue = Mathf.PI;
    }

  } // MathfPIGet



  [VisualLogicBlockDescriptionAttribute(@"Return Infinity (Single) field of Mathf")]
  [VisualLogicBlockAttribute("Infinity", "Math", ParentName = "Constants")]
  public class MathfInfinityGet : LogicBlock
  {
    [ParameterEventsAttribute(OnGetValueDelegate = "InfinityOut_onGetValue")]
    public Variable Infinity;

    public void InfinityOut_onGetValue(VariableEventArgs args)
    {
      // Mathf.Infinity is positive infinity, so every finite float compares as smaller than it.
      args.variableValue = Mathf.Infinity;
    }

  } // MathfInfinityGet



  [VisualLogicBlockDescriptionAttribute(@"Return NegativeInfinity (Single) field of Mathf")]
  [VisualLogicBlockAttribute("NegativeInfinity", "Math", ParentName = "Constants")]
  public class MathfNegativeInfinityGet : LogicBlock
  {
    [ParameterEventsAttribute(OnGetValueDelegate = "NegativeInfinityOut_onGetValue")]
    public Variable NegativeInfinity;

    public void NegativeInfinityOut_onGetValue(VariableEventArgs args)
    {
      args.variableValue = Mathf.NegativeInfinity;
    }

  } // MathfNegativeInfinityGet



  [VisualLogicBlockDescriptionAttribute(@"Return Deg2Rad (Single) field of Mathf")]
  [VisualLogicBlockAttribute("Deg2Rad", "Math", ParentName = "Constants")]
  public class MathfDeg2RadGet : LogicBlock
  {
    [ParameterEventsAttribute(OnGetValueDelegate = "Deg2RadOut_onGetValue")]
    public Variable Deg2Rad;

    public void Deg2RadOut_onGetValue(VariableEventArgs args)
    {
      // Multiplying degrees by this value gives radians; for example, 180 times Deg2Rad gives PI.
      args.variableValue = Mathf.Deg2Rad;
    }

  } // MathfDeg2RadGet



  [VisualLogicBlockDescriptionAttribute(@"Return Rad2Deg (Single) field of Mathf")]
  [VisualLogicBlockAttribute("Rad2Deg", "Math", ParentName = "Constants")]
  public class MathfRad2DegGet : LogicBlock
  {
    [ParameterEventsAttribute(OnGetValueDelegate = "Rad2DegOut_onGetValue")]
    public Variable Rad2Deg;

    public void Rad2DegOut_onGetValue(VariableEventArgs args)
    {
      // Multiplying radians by this value gives degrees; for example, PI times Rad2Deg gives 180,
      // within float rounding.
      args.variableValue = Mathf.Rad2Deg;
    }

  } // MathfRad2DegGet



  [VisualLogicBlockAttribute("Epsilon", "Math", ParentName = "Constants")]
  [VisualLogicBlockDescriptionAttribute(@"Return Epsilon (Single) field of Mathf")]
  public class MathfEpsilonGet : LogicBlock
  {
    [ParameterEventsAttribute(OnGetValueDelegate = "EpsilonOut_onGetValue")]
    public Variable Epsilon;

    public void EpsilonOut_onGetValue(VariableEventArgs args)
    {
      // float.Epsilon is the smallest positive single value, far smaller than the rounding error
      // of ordinary arithmetic.
      args.variableValue = float.Epsilon;
    }

  } // MathfEpsilonGet


  #endregion // Trivial
  #region Methods




  [VisualLogicBlockDescriptionAttribute(@"Mathf.Sin()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
  [VisualLogicBlockAttribute("Sin", "Math", ParentName = "Mathf Do")]
  public class MathfSinDo : LogicBlock
  {
    public Variable fIn;
    public Variable fOut;
    public Variable result;

    /// <summary>
    /// Registers Exit, the only output trigger that the Sin, Cos and Tan blocks each declare.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      return;
    }

    [EntryTriggerAttribute]
    public void In()
    {
      // Mathf.Sin takes radians, so an input of PI/2 gives 1, while an input of 90 is treated as
      // 90 radians; convert degrees with the Deg2Rad constant first.
      this.result.Value = (float)Mathf.Sin((float)this.fIn.Value);
      this.fOut.Value = this.fIn.Value;
      // The triggers are called after both outputs are written; calling them earlier would let
      // downstream blocks read stale values.
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
      return;
    }

    /// <summary>
    /// Returning true marks the block as one that uses custom triggers, which pairs with the
    /// ActivateCustomTriggers call in In.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
      return true;
    }

  } // MathfSinDo



  [VisualLogicBlockDescriptionAttribute(@"Mathf.Cos()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
  [VisualLogicBlockAttribute("Cos", "Math", ParentName = "Mathf Do")]
  public class MathfCosDo : LogicBlock
  {
    public Variable fIn;
    public Variable fOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      return;
    }

    [EntryTriggerAttribute]
    public void In()
    {
      // Cos also takes radians: 0 gives 1 and PI gives -1.
      this.result.Value = (float)Mathf.Cos((float)this.fIn.Value);
      this.fOut.Value = this.fIn.Value;
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
      return;
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }

  } // MathfCosDo



  [VisualLogicBlockDescriptionAttribute(@"Mathf.Tan()

Input parameters:
 - f (Single)

Output parameters:
 - f (Single)
 - result (Single)
")]
  [VisualLogicBlockAttribute("Tan", "Math", ParentName = "Mathf Do")]
  public class MathfTanDo : LogicBlock
  {
    public Variable fIn;
    public Variable fOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      return;
    }

    [EntryTriggerAttribute]
    public void In()
    {
      // Tan takes radians, and its result grows very large in magnitude as the input approaches
      // PI/2; nothing clamps it here.
      this.result.Value = (float)Mathf.Tan((float)this.fIn.Value);
      this.fOut.Value = this.fIn.Value;
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
      return;
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }

  } // MathfTanDo


  #endregion // Methods
  #endregion // Do
}
