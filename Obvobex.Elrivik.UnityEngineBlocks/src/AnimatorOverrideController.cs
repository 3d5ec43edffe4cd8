/*
 * Wraps the runtimeAnimatorController and clips properties of a Unity AnimatorOverrideController,
 * plus its inherited name and hideFlags, as visual-logic blocks, with one getter class and one
 * setter class per property. Each block's In entry reads the controller from its input variable.
 * If that value is missing, destroyed or of another type, it writes a fixed message to
 * errorMessage, fires "Error" and touches no other output. Otherwise a getter copies the property
 * into its output, while a setter casts its second input, assigns it to the controller and passes
 * that same controller out.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Getter block for runtimeAnimatorController. It shares its category path with the matching
  /// setter, and the two differ only by ParentName and by what In does.
  /// </summary>
  [VisualLogicBlock("runtimeAnimatorController", "UnityEngine/AnimatorOverrideController", ParentName = "AnimatorOverrideController Get")]
  [VisualLogicBlockDescription("Return runtimeAnimatorController (RuntimeAnimatorController) property of AnimatorOverrideController")]
  public class AnimatorOverrideControllerruntimeAnimatorControllerGet : LogicBlock
  {
    /// <summary>
    /// Untyped input slot. The `as` cast in In turns a value of any other type into null, so such a
    /// value takes the same error path as a missing controller.
    /// </summary>
    public Variable AnimatorOverrideControllerIn;
    /// <summary>
    /// Written only on the success path. When "Error" fires, it keeps whatever value it held
    /// before.
    /// </summary>
    public Variable runtimeanimatorcontrollerOut;
    /// <summary>
    /// Written only on the error path, always with the same fixed text. A successful run does not
    /// clear a message left by an earlier failed run.
    /// </summary>
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    /// <summary>
    /// Registers both triggers by name. In fires "Error" by that exact string, so the two spellings
    /// must stay identical.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      AnimatorOverrideController overrideController = AnimatorOverrideControllerIn.Value as AnimatorOverrideController;
      // Casting both sides to UnityEngine.Object selects Unity's overloaded equality. A controller
      // that has been destroyed then compares equal to null and is reported as NULL, just like a
      // missing reference.
      bool isNotNull = (UnityEngine.Object) overrideController != (UnityEngine.Object) null;
      if (!isNotNull)
      {
        this.errorMessage.Value = "AnimatorOverrideController is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        if (!isNotNull)
          return;
        // The getter reads the property each time In runs. Nothing is cached between runs.
        this.runtimeanimatorcontrollerOut.Value = overrideController.runtimeAnimatorController;
        this.ActivateTrigger();
      }
    }
  }
  /// <summary>
  /// Setter block. It needs a controller plus the new value, and on success it outputs the modified
  /// controller.
  /// </summary>
  [VisualLogicBlock("runtimeAnimatorController", "UnityEngine/AnimatorOverrideController", ParentName = "AnimatorOverrideController Set")]
  [VisualLogicBlockDescription("Sets runtimeAnimatorController (RuntimeAnimatorController) property of AnimatorOverrideController")]
  public class AnimatorOverrideControllerruntimeAnimatorControllerSet : LogicBlock
  {
    public Variable AnimatorOverrideControllerIn;
    /// <summary>
    /// Read only after the controller check passes. It is never consulted on the error path.
    /// </summary>
    public Variable runtimeAnimatorControllerIn;
    public Variable AnimatorOverrideControllerOut;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      AnimatorOverrideController overrideController = AnimatorOverrideControllerIn.Value as AnimatorOverrideController;
      bool isNotNull = (UnityEngine.Object) overrideController != (UnityEngine.Object) null;
      if (!isNotNull)
      {
        this.errorMessage.Value = "AnimatorOverrideController is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        if (!isNotNull)
          return;
        // The explicit reference cast lets a null input through, which assigns null. An input of
        // another type throws InvalidCastException, and then no output is written and no trigger
        // fires.
        overrideController.runtimeAnimatorController = (RuntimeAnimatorController) this.runtimeAnimatorControllerIn.Value;
        // Outputs the same instance that was just modified, so downstream blocks see the new
        // runtimeAnimatorController.
        this.AnimatorOverrideControllerOut.Value = overrideController;
        this.ActivateTrigger();
      }
    }
  }
  /// <summary>
  /// Getter for the clips property. It outputs whatever AnimationClipPair[] the controller returns.
  /// </summary>
  [VisualLogicBlock("clips", "UnityEngine/AnimatorOverrideController", ParentName = "AnimatorOverrideController Get")]
  [VisualLogicBlockDescription("Return clips (AnimationClipPair[]) property of AnimatorOverrideController")]
  public class AnimatorOverrideControllerclipsGet : LogicBlock
  {
    public Variable AnimatorOverrideControllerIn;
    public Variable clipsOut;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      AnimatorOverrideController overrideController = AnimatorOverrideControllerIn.Value as AnimatorOverrideController;
      bool isNotNull = (UnityEngine.Object) overrideController != (UnityEngine.Object) null;
      if (!isNotNull)
      {
        this.errorMessage.Value = "AnimatorOverrideController is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        if (!isNotNull)
          return;
        // Takes the array returned by the clips property as is.
        this.clipsOut.Value = overrideController.clips;
        this.ActivateTrigger();
      }
    }
  }
  [VisualLogicBlockDescription("Sets clips (AnimationClipPair[]) property of AnimatorOverrideController")]
  [VisualLogicBlock("clips", "UnityEngine/AnimatorOverrideController", ParentName = "AnimatorOverrideController Set")]
  public class AnimatorOverrideControllerclipsSet : LogicBlock
  {
    public Variable AnimatorOverrideControllerIn;
    /// <summary>
    /// Must hold an AnimationClipPair[] or null. The cast on the assignment below rejects any other
    /// type by throwing.
    /// </summary>
    public Variable clipsIn;
    public Variable AnimatorOverrideControllerOut;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      AnimatorOverrideController overrideController = AnimatorOverrideControllerIn.Value as AnimatorOverrideController;
      bool isNotNull = (UnityEngine.Object) overrideController != (UnityEngine.Object) null;
      if (!isNotNull)
      {
        this.errorMessage.Value = "AnimatorOverrideController is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        if (!isNotNull)
          return;
        // Same cast behaviour as the runtimeAnimatorController setter: null passes through, and a
        // mismatched type throws before the output or any trigger is set.
        overrideController.clips = (AnimationClipPair[]) this.clipsIn.Value;
        this.AnimatorOverrideControllerOut.Value = overrideController;
        this.ActivateTrigger();
      }
    }
  }
  /// <summary>
  /// Getter for the name inherited from UnityEngine.Object, and one of four blocks in this file
  /// marked Obsolete.
  /// </summary>
  [VisualLogicBlock("name", "UnityEngine/AnimatorOverrideController", ParentName = "[Inherited] AnimatorOverrideController Get")]
  [Obsolete]
  [VisualLogicBlockDescription("Return name (String) property of AnimatorOverrideController")]
  public class AnimatorOverrideControllernameGet : LogicBlock
  {
    public Variable AnimatorOverrideControllerIn;
    /// <summary>
    /// Declared as a string output, unlike the untyped output variables of the non-inherited
    /// getters.
    /// </summary>
    [Parameter(VariableType.Output, typeof (string), Name = "name")]
    public Variable nameOut;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      AnimatorOverrideController overrideController = AnimatorOverrideControllerIn.Value as AnimatorOverrideController;
      bool isNotNull = (UnityEngine.Object) overrideController != (UnityEngine.Object) null;
      if (!isNotNull)
      {
        this.errorMessage.Value = "AnimatorOverrideController is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        if (!isNotNull)
          return;
        // The cast to UnityEngine.Object only selects the base-class property. It reads the
        // controller's own name.
        this.nameOut.Value = ((UnityEngine.Object) overrideController).name;
        this.ActivateTrigger();
      }
    }
  }
  [VisualLogicBlock("name", "UnityEngine/AnimatorOverrideController", ParentName = "[Inherited] AnimatorOverrideController Set")]
  [Obsolete]
  [VisualLogicBlockDescription("Sets name (String) property of AnimatorOverrideController")]
  public class AnimatorOverrideControllernameSet : LogicBlock
  {
    public Variable AnimatorOverrideControllerIn;
    [Parameter(VariableType.Input, typeof (string), Name = "name")]
    public Variable nameIn;
    public Variable AnimatorOverrideControllerOut;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      AnimatorOverrideController overrideController = AnimatorOverrideControllerIn.Value as AnimatorOverrideController;
      bool isNotNull = (UnityEngine.Object) overrideController != (UnityEngine.Object) null;
      if (!isNotNull)
      {
        this.errorMessage.Value = "AnimatorOverrideController is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        if (!isNotNull)
          return;
        ((UnityEngine.Object) overrideController).name = (string) this.nameIn.Value;
        // Reached only after the name assignment above succeeded. The output is the renamed
        // instance itself.
        this.AnimatorOverrideControllerOut.Value = overrideController;
        this.ActivateTrigger();
      }
    }
  }
  [VisualLogicBlock("hideFlags", "UnityEngine/AnimatorOverrideController", ParentName = "[Inherited] AnimatorOverrideController Get")]
  [Obsolete]
  [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of AnimatorOverrideController")]
  public class AnimatorOverrideControllerhideFlagsGet : LogicBlock
  {
    public Variable AnimatorOverrideControllerIn;
    /// <summary>
    /// Typed as the HideFlags enum. The getter below boxes the enum value into this variable.
    /// </summary>
    [Parameter(VariableType.Output, typeof (HideFlags), Name = "hideFlags")]
    public Variable hideflagsOut;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      AnimatorOverrideController overrideController = AnimatorOverrideControllerIn.Value as AnimatorOverrideController;
      bool isNotNull = (UnityEngine.Object) overrideController != (UnityEngine.Object) null;
      if (!isNotNull)
      {
        this.errorMessage.Value = "AnimatorOverrideController is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        if (!isNotNull)
          return;
        this.hideflagsOut.Value = ((UnityEngine.Object) overrideController).hideFlags;
        this.ActivateTrigger();
      }
    }
  }
  [VisualLogicBlock("hideFlags", "UnityEngine/AnimatorOverrideController", ParentName = "[Inherited] AnimatorOverrideController Set")]
  [Obsolete]
  [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AnimatorOverrideController")]
  public class AnimatorOverrideControllerhideFlagsSet : LogicBlock
  {
    public Variable AnimatorOverrideControllerIn;
    /// <summary>
    /// The assignment in In unboxes this value. A null input throws NullReferenceException and a
    /// boxed value of another type throws InvalidCastException.
    /// </summary>
    [Parameter(VariableType.Input, typeof (HideFlags), Name = "hideFlags")]
    public Variable hideFlagsIn;
    public Variable AnimatorOverrideControllerOut;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      AnimatorOverrideController overrideController = AnimatorOverrideControllerIn.Value as AnimatorOverrideController;
      bool isNotNull = (UnityEngine.Object) overrideController != (UnityEngine.Object) null;
      if (!isNotNull)
      {
        this.errorMessage.Value = "AnimatorOverrideController is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        if (!isNotNull)
          return;
        ((UnityEngine.Object) overrideController).hideFlags = (HideFlags) this.hideFlagsIn.Value;
        // Skipped if the hideFlags unboxing above threw. In that case no trigger fires either.
        this.AnimatorOverrideControllerOut.Value = overrideController;
        this.ActivateTrigger();
      }
    }
  }
}
