/*
 * Wraps Unity Vector4 operations as flow blocks for a visual logic graph, in two styles. The
 * static-call blocks read their operands from the In variables, put the return value in result,
 * and copy each operand unchanged to its Out variable. The instance-style blocks take a Vector4In,
 * apply the method to a local copy of it, and write that copy or the method's return value to
 * result. Each block writes its outputs before ActivateTrigger and ActivateCustomTriggers run, so
 * blocks started by those triggers read the new values. No block here catches exceptions, so a
 * failing cast or call propagates out of In.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  #region Do
  #region Methods


  [VisualLogicBlockAttribute("Normalize", "Math/Vector4", ParentName = "Vector4 Do")]
  [VisualLogicBlockDescriptionAttribute(@"Vector4.Normalize()

Input parameters:
 - a (Vector4)

Output parameters:
 - a (Vector4)
 - result (Vector4)
")]
  public class Vector4NormalizeDo : LogicBlock
  {
    public Variable aIn;
    public Variable aOut;
    public Variable result;

    /// <summary>
    /// Registers Exit, the only output trigger that each block in this file declares.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      return;
    }

    [EntryTriggerAttribute]
    public void In()
    {
      // A vector whose magnitude is below Unity's small threshold normalizes to zero. Otherwise
      // each component is divided by the magnitude, so (3, 0, 4, 0) gives (0.6, 0, 0.8, 0).
      this.result.Value = (Vector4)Vector4.Normalize((Vector4)this.aIn.Value);
      this.aOut.Value = this.aIn.Value;
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
      return;
    }

    /// <summary>
    /// Returns true in every block here, which pairs with the ActivateCustomTriggers call in each
    /// In.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
      return true;
    }

  } // Vector4NormalizeDo



  [VisualLogicBlockDescriptionAttribute(@"Vector4.Dot()

Input parameters:
 - a (Vector4)
 - b (Vector4)

Output parameters:
 - a (Vector4)
 - b (Vector4)
 - result (Single)
")]
  [VisualLogicBlockAttribute("Dot", "Math/Vector4", ParentName = "Vector4 Do")]
  public class Vector4DotDo : LogicBlock
  {
    public Variable aIn;
    public Variable aOut;
    public Variable bIn;
    public Variable bOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      return;
    }

    [EntryTriggerAttribute]
    public void In()
    {
      // Sums the component products: (1, 2, 3, 4) and (5, 6, 7, 8) give 5 + 12 + 21 + 32 = 70.
      this.result.Value = (float)Vector4.Dot((Vector4)this.aIn.Value, (Vector4)this.bIn.Value);
      this.aOut.Value = this.aIn.Value;
      this.bOut.Value = this.bIn.Value;
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
      return;
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }

  } // Vector4DotDo



  [VisualLogicBlockDescriptionAttribute(@"Vector4.Project()

Input parameters:
 - a (Vector4)
 - b (Vector4)

Output parameters:
 - a (Vector4)
 - b (Vector4)
 - result (Vector4)
")]
  [VisualLogicBlockAttribute("Project", "Math/Vector4", ParentName = "Vector4 Do")]
  public class Vector4ProjectDo : LogicBlock
  {
    public Variable aIn;
    public Variable aOut;
    public Variable bIn;
    public Variable bOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      return;
    }

    [EntryTriggerAttribute]
    public void In()
    {
      // Projects a onto the direction of b by scaling b by Dot(a, b) / Dot(b, b): a = (2, 3, 0, 0)
      // and b = (1, 0, 0, 0) give (2, 0, 0, 0).
      this.result.Value = (Vector4)Vector4.Project((Vector4)this.aIn.Value, (Vector4)this.bIn.Value);
      this.aOut.Value = this.aIn.Value;
      this.bOut.Value = this.bIn.Value;
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
      return;
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }

  } // Vector4ProjectDo



  [VisualLogicBlockDescriptionAttribute(@"Vector4.Distance()

Input parameters:
 - a (Vector4)
 - b (Vector4)

Output parameters:
 - a (Vector4)
 - b (Vector4)
 - result (Single)
")]
  [VisualLogicBlockAttribute("Distance", "Math/Vector4", ParentName = "Vector4 Do")]
  public class Vector4DistanceDo : LogicBlock
  {
    public Variable aIn;
    public Variable aOut;
    public Variable bIn;
    public Variable bOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      return;
    }

    [EntryTriggerAttribute]
    public void In()
    {
      // Takes the magnitude of a - b, so (0, 0, 0, 0) and (3, 4, 0, 0) give 5.
      this.result.Value = (float)Vector4.Distance((Vector4)this.aIn.Value, (Vector4)this.bIn.Value);
      // Distance is symmetric, so swapping a and b leaves result unchanged.
      this.aOut.Value = this.aIn.Value;
      this.bOut.Value = this.bIn.Value;
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
      return;
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }

  } // Vector4DistanceDo



  [VisualLogicBlockDescriptionAttribute(@"Vector4.Magnitude()

Input parameters:
 - a (Vector4)

Output parameters:
 - a (Vector4)
 - result (Single)
")]
  [VisualLogicBlockAttribute("Magnitude", "Math/Vector4", ParentName = "Vector4 Do")]
  public class Vector4MagnitudeDo : LogicBlock
  {
    public Variable aIn;
    public Variable aOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      return;
    }

    [EntryTriggerAttribute]
    public void In()
    {
      // Takes the square root of the dot product of a with itself: (3, 4, 0, 0) gives 5.
      this.result.Value = (float)Vector4.Magnitude((Vector4)this.aIn.Value);
      this.aOut.Value = this.aIn.Value;
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
      return;
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }

  } // Vector4MagnitudeDo



  [VisualLogicBlockDescriptionAttribute(@"Vector4.SqrMagnitude()

Input parameters:
 - a (Vector4)

Output parameters:
 - a (Vector4)
 - result (Single)
")]
  [VisualLogicBlockAttribute("SqrMagnitude", "Math/Vector4", ParentName = "Vector4 Do")]
  public class Vector4SqrMagnitudeDo : LogicBlock
  {
    public Variable aIn;
    public Variable aOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      return;
    }

    [EntryTriggerAttribute]
    public void In()
    {
      // Computes the same sum without the square root, so (3, 4, 0, 0) gives 25; it orders vectors
      // by length the same way Magnitude does.
      this.result.Value = (float)Vector4.SqrMagnitude((Vector4)this.aIn.Value);
      this.aOut.Value = this.aIn.Value;
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
      return;
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }

  } // Vector4SqrMagnitudeDo



  [VisualLogicBlockDescriptionAttribute(@"Vector4.Min()

Input parameters:
 - lhs (Vector4)
 - rhs (Vector4)

Output parameters:
 - lhs (Vector4)
 - rhs (Vector4)
 - result (Vector4)
")]
  [VisualLogicBlockAttribute("Min", "Math/Vector4", ParentName = "Vector4 Do")]
  public class Vector4MinDo : LogicBlock
  {
    public Variable lhsIn;
    public Variable lhsOut;
    public Variable rhsIn;
    public Variable rhsOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      return;
    }

    [EntryTriggerAttribute]
    public void In()
    {
      // Chooses the minimum per component, not by length: (1, 5, 2, 8) and (3, 4, 6, 0) give (1,
      // 4, 2, 0).
      this.result.Value = (Vector4)Vector4.Min((Vector4)this.lhsIn.Value, (Vector4)this.rhsIn.Value);
      this.lhsOut.Value = this.lhsIn.Value;
      this.rhsOut.Value = this.rhsIn.Value;
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
      return;
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }

  } // Vector4MinDo



  [VisualLogicBlockDescriptionAttribute(@"Vector4.Max()

Input parameters:
 - lhs (Vector4)
 - rhs (Vector4)

Output parameters:
 - lhs (Vector4)
 - rhs (Vector4)
 - result (Vector4)
")]
  [VisualLogicBlockAttribute("Max", "Math/Vector4", ParentName = "Vector4 Do")]
  public class Vector4MaxDo : LogicBlock
  {
    public Variable lhsIn;
    public Variable lhsOut;
    public Variable rhsIn;
    public Variable rhsOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      return;
    }

    [EntryTriggerAttribute]
    public void In()
    {
      // Chooses the maximum per component, as Min does: the same inputs give (3, 5, 6, 8).
      this.result.Value = (Vector4)Vector4.Max((Vector4)this.lhsIn.Value, (Vector4)this.rhsIn.Value);
      this.lhsOut.Value = this.lhsIn.Value;
      this.rhsOut.Value = this.rhsIn.Value;
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
      return;
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }

  } // Vector4MaxDo



  #endregion // Methods
  #region Trivial




  /// <summary>
  /// Instance-style form of the component-wise multiply; unlike the static-call blocks, it has no
  /// Out variable for the instance vector.
  /// </summary>
  [VisualLogicBlockDescriptionAttribute(@"Vector4.Scale()

Input parameters:
 - Vector4 Instance (Vector4)
 - scale (Vector4)

Output parameters:
 - scale (Vector4)
")]
  [VisualLogicBlockAttribute("Scale", "Math/Vector4", ParentName = "Vector4 Do")]
  public class Vector4ScaleDo1 : LogicBlock
  {
    public Variable Vector4In;
    public Variable scaleIn;
    public Variable scaleOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      return;
    }

    [EntryTriggerAttribute]
    public void In()
    {
      // This is a copy of the struct, so Scale alters only the local value, and Vector4In keeps
      // its original contents.
      Vector4 theVector4Value = (Vector4)this.Vector4In.Value;
      // Multiplies component by component: (1, 2, 3, 4) scaled by (2, 2, 0.5, 1) becomes (2, 4,
      // 1.5, 4). The method returns nothing, so result receives the changed copy.
      theVector4Value.Scale((Vector4)this.scaleIn.Value);

      // no out point for this

      this.scaleOut.Value = this.scaleIn.Value;

      this.result.Value = theVector4Value;
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
      return;
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }

  } // Vector4ScaleDo1



  /// <summary>
  /// Its description lists no outputs, yet In still writes the normalized copy to result.
  /// </summary>
  [VisualLogicBlockDescriptionAttribute(@"Vector4.Normalize()

Input parameters:
 - Vector4 Instance (Vector4)

")]
  [VisualLogicBlockAttribute("Normalize", "Math/Vector4", ParentName = "Vector4 Do")]
  public class Vector4NormalizeDo1 : LogicBlock
  {
    public Variable Vector4In;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      return;
    }

    [EntryTriggerAttribute]
    public void In()
    {
      // The instance Normalize changes the vector in place, so it is applied to this copy and the
      // copy becomes result; the same near-zero rule gives a zero vector.
      Vector4 theVector4Value = (Vector4)this.Vector4In.Value;
      theVector4Value.Normalize();

      // no out point for this

      this.result.Value = theVector4Value;
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
      return;
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }

  } // Vector4NormalizeDo1



  [VisualLogicBlockDescriptionAttribute(@"Vector4.SqrMagnitude()

Input parameters:
 - Vector4 Instance (Vector4)

Output parameters:
 - result (Single)
")]
  [VisualLogicBlockAttribute("SqrMagnitude", "Math/Vector4", ParentName = "Vector4 Do")]
  public class Vector4SqrMagnitudeDo1 : LogicBlock
  {
    /// <summary>
    /// Vector4In is only read; unlike the static SqrMagnitude block, this block copies nothing to
    /// an output.
    /// </summary>
    public Variable Vector4In;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      this.RegisterOutputTrigger("Exit");
      return;
    }

    [EntryTriggerAttribute]
    public void In()
    {
      Vector4 theVector4Value = (Vector4)this.Vector4In.Value;
      // The instance method reads the copy without changing it, so nothing needs to be written
      // back and only result is set.
      this.result.Value = (float)theVector4Value.SqrMagnitude();
      this.ActivateTrigger();
      this.ActivateCustomTriggers();
      return;
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }

  } // Vector4SqrMagnitudeDo1


  #endregion // Trivial
  #endregion // Do
}
