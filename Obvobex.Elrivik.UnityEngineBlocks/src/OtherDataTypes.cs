/*
 * Wraps UnityEngine members as visual logic blocks: setters and getters for fields of the
 * HumanDescription struct, getters and setters for GUIUtility's static control state, and calls to
 * several GUIUtility methods. Each triggered block reads its In variables, casting each boxed
 * Value to the parameter's declared type, writes its Out variables, and only then fires its
 * triggers, so blocks wired after it read the new values. Blocks with an [EntryTrigger] method
 * register one "Exit" output trigger in OnInitializeDefaultData. The GUIUtility property getters
 * work differently: they have no triggers and supply their value on demand through a handler named
 * in ParameterEvents. All GUIUtility blocks touch Unity's global IMGUI state, so their results
 * depend on which GUI event is running and on the order of calls within it.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

/// <summary>
/// Copy-and-modify setter: HumanDescription is a struct, so the block cannot change the value its
/// input holds and instead outputs an edited copy.
/// </summary>
[VisualLogicBlock("legStretch", "UnityEngine/HumanDescription" , ParentName = "HumanDescription Set")]
[VisualLogicBlockDescription("Sets legStretch (Single) property of HumanDescription")]
public class HumanDescriptionlegStretchSet : LogicBlock
{
    /// <summary>
    /// Holds the description as a boxed struct; a null or differently typed Value makes the
    /// unboxing cast in In throw.
    /// </summary>
    [Parameter(VariableType.In, typeof(HumanDescription), Name="HumanDescription")]
    public Variable HumanDescriptionIn;

    /// <summary>
    /// Must hold a boxed Single exactly; a boxed double or int fails the unboxing cast even though
    /// the number itself would convert.
    /// </summary>
    [Parameter(VariableType.In, typeof(Single), Name = "legStretch")]
    public Variable legStretchIn;

    [Parameter(VariableType.Out, typeof(HumanDescription), Name="HumanDescription")]
    public Variable HumanDescriptionOut;

    [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
    public Variable errorMessage;


    /// <summary>
    /// Declares "Exit" as this block's output trigger, the connection that blocks placed after this
    /// one are wired to.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In() {
        // Unboxing yields a copy, so the assignment below changes only temp; e.g. input legStretch
        // 0.05 and legStretchIn 0.2 give an output with legStretch 0.2, while HumanDescriptionIn
        // still reads 0.05 and every other field is carried over unchanged.
        HumanDescription temp = (HumanDescription) HumanDescriptionIn.Value;
    
        temp.legStretch = (Single) legStretchIn.Value;
    
        // Writing the copy back out is the only way the change leaves the block; without this line
        // the edit to temp would be discarded.
        HumanDescriptionOut.Value = temp;
    
    // Triggers fire after the output is assigned, so blocks run from Exit read the updated
    // description rather than the value from an earlier run.
    ActivateTrigger();
    ActivateCustomTriggers();
    }

    /// <summary>
    /// Returns true so the block opts into the custom triggers that ActivateCustomTriggers fires;
    /// every triggered block in this file does the same.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}

/// <summary>
/// Push-style getter: it reads the field only when its entry trigger fires, unlike the GUIUtility
/// getters further down, which read on demand.
/// </summary>
[VisualLogicBlock("feetSpacing", "UnityEngine/HumanDescription" , ParentName = "HumanDescription Get")]
[VisualLogicBlockDescription("Return feetSpacing (Single) property of HumanDescription")]
public class HumanDescriptionfeetSpacingGet : LogicBlock
{
    [Parameter(VariableType.In, typeof(HumanDescription), Name="HumanDescription")]
    public Variable HumanDescriptionIn;

    [Parameter(VariableType.Out, typeof(Single), Name="feetSpacing")]
    public Variable feetspacingOut;


    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In() {
        HumanDescription temp = (HumanDescription) HumanDescriptionIn.Value;
        // Reads from the unboxed copy; the Single result is boxed into the output before the
        // triggers fire.
        feetspacingOut.Value = temp.feetSpacing;   
    ActivateTrigger();
    ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}

/// <summary>
/// Same copy-and-modify pattern as the legStretch setter, applied to feetSpacing.
/// </summary>
[VisualLogicBlock("feetSpacing", "UnityEngine/HumanDescription" , ParentName = "HumanDescription Set")]
[VisualLogicBlockDescription("Sets feetSpacing (Single) property of HumanDescription")]
public class HumanDescriptionfeetSpacingSet : LogicBlock
{
    [Parameter(VariableType.In, typeof(HumanDescription), Name="HumanDescription")]
    public Variable HumanDescriptionIn;

    [Parameter(VariableType.In, typeof(Single), Name = "feetSpacing")]
    public Variable feetSpacingIn;

    [Parameter(VariableType.Out, typeof(HumanDescription), Name="HumanDescription")]
    public Variable HumanDescriptionOut;

    [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
    public Variable errorMessage;


    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In() {
        // Example: an input with feetSpacing 0 and feetSpacingIn 0.1 produces an output whose
        // feetSpacing is 0.1, while the input variable keeps 0.
        HumanDescription temp = (HumanDescription) HumanDescriptionIn.Value;
    
        temp.feetSpacing = (Single) feetSpacingIn.Value;
    
        HumanDescriptionOut.Value = temp;
    
    ActivateTrigger();
    ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}

/// <summary>
/// Pull-style getter with no entry or Exit trigger: the runtime calls the named handler when the
/// output's value is requested, so each read reflects the current hotControl.
/// </summary>
[VisualLogicBlock("hotControl", "UnityEngine/GUIUtility" , ParentName = "GUIUtility Get")]
[VisualLogicBlockDescription("Return hotControl (Int32) property of GUIUtility")]
public class GUIUtilityhotControlGet : LogicBlock
{
    /// <summary>
    /// The handler is bound by this string, which must match the method name below exactly;
    /// renaming only one side breaks the link.
    /// </summary>
    [ParameterEvents(OnGetValueDelegate="hotControlOut_onGetValue")]
    [Parameter(VariableType.Out, typeof(Int32), Name="hotControl")]
    public Variable hotControl;

    public void hotControlOut_onGetValue(VariableEventArgs args)
    {
        // hotControl is Unity's global ID of the control currently being interacted with; 0 means
        // no control is hot.
        args.variableValue = UnityEngine.GUIUtility.hotControl;
    }
}

/// <summary>
/// Writing hotControl changes global state seen by every IMGUI control; e.g. setting it to 0
/// releases whichever control currently holds it.
/// </summary>
[VisualLogicBlock("hotControl", "UnityEngine/GUIUtility" , ParentName = "GUIUtility Set")]
[VisualLogicBlockDescription("Sets hotControl (Int32) property of GUIUtility")]
public class GUIUtilityhotControlSet : LogicBlock
{
    [Parameter(VariableType.In, typeof(Int32), Name="hotControl")]
    public Variable hotControl;


    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In() {
        // The unboxing cast needs a boxed Int32; a boxed long or float Value throws
        // InvalidCastException.
        UnityEngine.GUIUtility.hotControl = (Int32) hotControl.Value;
    
    ActivateTrigger();
    ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}

[VisualLogicBlock("keyboardControl", "UnityEngine/GUIUtility" , ParentName = "GUIUtility Get")]
[VisualLogicBlockDescription("Return keyboardControl (Int32) property of GUIUtility")]
public class GUIUtilitykeyboardControlGet : LogicBlock
{
    /// <summary>
    /// Bound by name to keyboardControlOut_onGetValue in the same way as the hotControl getter.
    /// </summary>
    [ParameterEvents(OnGetValueDelegate="keyboardControlOut_onGetValue")]
    [Parameter(VariableType.Out, typeof(Int32), Name="keyboardControl")]
    public Variable keyboardControl;

    public void keyboardControlOut_onGetValue(VariableEventArgs args)
    {
        // keyboardControl is the global ID of the control that has keyboard focus; 0 means no
        // control has it.
        args.variableValue = UnityEngine.GUIUtility.keyboardControl;
    }
}

/// <summary>
/// Moves keyboard focus globally: setting an ID obtained from GetControlID focuses that control,
/// and setting 0 removes focus from all controls.
/// </summary>
[VisualLogicBlock("keyboardControl", "UnityEngine/GUIUtility" , ParentName = "GUIUtility Set")]
[VisualLogicBlockDescription("Sets keyboardControl (Int32) property of GUIUtility")]
public class GUIUtilitykeyboardControlSet : LogicBlock
{
    [Parameter(VariableType.In, typeof(Int32), Name="keyboardControl")]
    public Variable keyboardControl;


    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In() {
        // Same Int32 unboxing rule as the hotControl setter applies here.
        UnityEngine.GUIUtility.keyboardControl = (Int32) keyboardControl.Value;
    
    ActivateTrigger();
    ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}

/// <summary>
/// Read on demand like the other GUIUtility getters; the value reports whether a modal window is
/// currently open.
/// </summary>
[VisualLogicBlockDescription("Return hasModalWindow (Boolean) property of GUIUtility")]
[VisualLogicBlock("hasModalWindow", "UnityEngine/GUIUtility" , ParentName = "GUIUtility Get")]
public class GUIUtilityhasModalWindowGet : LogicBlock
{
    [ParameterEvents(OnGetValueDelegate="hasModalWindowOut_onGetValue")]
    [Parameter(VariableType.Out, typeof(Boolean), Name="hasModalWindow")]
    public Variable hasModalWindow;

    public void hasModalWindowOut_onGetValue(VariableEventArgs args)
    {
        args.variableValue = UnityEngine.GUIUtility.hasModalWindow;
    }
}

/// <summary>
/// First of six GetControlID blocks that share one display name and each wrap a different overload:
/// focus alone, then with hint, contents, position, or both of hint or contents with position.
/// </summary>
[VisualLogicBlock("GetControlID", "UnityEngine/GUIUtility", ParentName="GUIUtility Do")]
[VisualLogicBlockDescription(@"GUIUtility.GetControlID()

Input parameters:
 - focus (FocusType)

Output parameters:
 - focus (FocusType)
 - result (Int32)
")]  
public class GUIUtilityGetControlIDDo: LogicBlock
{
    [Parameter(VariableType.In, typeof(FocusType), Name="focus")]
    public Variable focusIn;

    [Parameter(VariableType.Out, typeof(FocusType), Name="focus")]
    public Variable focusOut;

    [Parameter(VariableType.Out, typeof(Int32), Name="result")]
    public Variable result;


    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In() {
        // Unity hands out control IDs in call order within the current GUI event, so the same
        // sequence of calls in each event yields matching IDs.
        result.Value = UnityEngine.GUIUtility.GetControlID((FocusType) focusIn.Value);
    
    // Inputs are copied to outputs after the call, so later blocks can reuse them without being
    // wired to the original source again.
    focusOut.Value = focusIn.Value;
    
    ActivateTrigger();
    ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}

[VisualLogicBlock("GetControlID", "UnityEngine/GUIUtility", ParentName="GUIUtility Do")]
[VisualLogicBlockDescription(@"GUIUtility.GetControlID()

Input parameters:
 - hint (Int32)
 - focus (FocusType)

Output parameters:
 - hint (Int32)
 - focus (FocusType)
 - result (Int32)
")]  
public class GUIUtilityGetControlIDDo1: LogicBlock
{
    /// <summary>
    /// The hint is an integer that helps Unity keep IDs matched to the same controls when controls
    /// appear or disappear between events.
    /// </summary>
    [Parameter(VariableType.In, typeof(Int32), Name="hint")]
    public Variable hintIn;

    [Parameter(VariableType.Out, typeof(Int32), Name="hint")]
    public Variable hintOut;

    [Parameter(VariableType.In, typeof(FocusType), Name="focus")]
    public Variable focusIn;

    [Parameter(VariableType.Out, typeof(FocusType), Name="focus")]
    public Variable focusOut;

    [Parameter(VariableType.Out, typeof(Int32), Name="result")]
    public Variable result;


    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In() {
        // Unlike the focus-only block, both hint and focus must unbox to their exact types before
        // the call.
        result.Value = UnityEngine.GUIUtility.GetControlID((Int32) hintIn.Value, (FocusType) focusIn.Value);
    
    hintOut.Value = hintIn.Value;
    
    focusOut.Value = focusIn.Value;
    
    ActivateTrigger();
    ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}

[VisualLogicBlock("GetControlID", "UnityEngine/GUIUtility", ParentName="GUIUtility Do")]
[VisualLogicBlockDescription(@"GUIUtility.GetControlID()

Input parameters:
 - contents (GUIContent)
 - focus (FocusType)

Output parameters:
 - contents (GUIContent)
 - focus (FocusType)
 - result (Int32)
")]  
public class GUIUtilityGetControlIDDo2: LogicBlock
{
    /// <summary>
    /// GUIContent is a class, so the same reference is carried through to contentsOut rather than a
    /// copy.
    /// </summary>
    [Parameter(VariableType.In, typeof(GUIContent), Name="contents")]
    public Variable contentsIn;

    [Parameter(VariableType.Out, typeof(GUIContent), Name="contents")]
    public Variable contentsOut;

    [Parameter(VariableType.In, typeof(FocusType), Name="focus")]
    public Variable focusIn;

    [Parameter(VariableType.Out, typeof(FocusType), Name="focus")]
    public Variable focusOut;

    [Parameter(VariableType.Out, typeof(Int32), Name="result")]
    public Variable result;


    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In() {
        result.Value = UnityEngine.GUIUtility.GetControlID((GUIContent) contentsIn.Value, (FocusType) focusIn.Value);
    
    // Because this is a reference, changes made downstream to the GUIContent are also visible
    // through contentsIn.
    contentsOut.Value = contentsIn.Value;
    
    focusOut.Value = focusIn.Value;
    
    ActivateTrigger();
    ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}

[VisualLogicBlock("GetControlID", "UnityEngine/GUIUtility", ParentName="GUIUtility Do")]
[VisualLogicBlockDescription(@"GUIUtility.GetControlID()

Input parameters:
 - focus (FocusType)
 - position (Rect)

Output parameters:
 - focus (FocusType)
 - position (Rect)
 - result (Int32)
")]  
public class GUIUtilityGetControlIDDo3: LogicBlock
{
    [Parameter(VariableType.In, typeof(FocusType), Name="focus")]
    public Variable focusIn;

    [Parameter(VariableType.Out, typeof(FocusType), Name="focus")]
    public Variable focusOut;

    /// <summary>
    /// Rect is a struct and must arrive boxed as exactly Rect for the cast in In to succeed.
    /// </summary>
    [Parameter(VariableType.In, typeof(Rect), Name="position")]
    public Variable positionIn;

    [Parameter(VariableType.Out, typeof(Rect), Name="position")]
    public Variable positionOut;

    [Parameter(VariableType.Out, typeof(Int32), Name="result")]
    public Variable result;


    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In() {
        // Argument order follows this overload's signature: focus first, then position.
        result.Value = UnityEngine.GUIUtility.GetControlID((FocusType) focusIn.Value, (Rect) positionIn.Value);
    
    focusOut.Value = focusIn.Value;
    
    positionOut.Value = positionIn.Value;
    
    ActivateTrigger();
    ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}

[VisualLogicBlock("GetControlID", "UnityEngine/GUIUtility", ParentName="GUIUtility Do")]
[VisualLogicBlockDescription(@"GUIUtility.GetControlID()

Input parameters:
 - hint (Int32)
 - focus (FocusType)
 - position (Rect)

Output parameters:
 - hint (Int32)
 - focus (FocusType)
 - position (Rect)
 - result (Int32)
")]  
public class GUIUtilityGetControlIDDo4: LogicBlock
{
    [Parameter(VariableType.In, typeof(Int32), Name="hint")]
    public Variable hintIn;

    [Parameter(VariableType.Out, typeof(Int32), Name="hint")]
    public Variable hintOut;

    [Parameter(VariableType.In, typeof(FocusType), Name="focus")]
    public Variable focusIn;

    [Parameter(VariableType.Out, typeof(FocusType), Name="focus")]
    public Variable focusOut;

    [Parameter(VariableType.In, typeof(Rect), Name="position")]
    public Variable positionIn;

    [Parameter(VariableType.Out, typeof(Rect), Name="position")]
    public Variable positionOut;

    [Parameter(VariableType.Out, typeof(Int32), Name="result")]
    public Variable result;


    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In() {
        // Overload taking hint, focus and position; all three pass through to outputs after the
        // call.
        result.Value = UnityEngine.GUIUtility.GetControlID((Int32) hintIn.Value, (FocusType) focusIn.Value, (Rect) positionIn.Value);
    
    hintOut.Value = hintIn.Value;
    
    focusOut.Value = focusIn.Value;
    
    positionOut.Value = positionIn.Value;
    
    ActivateTrigger();
    ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}

[VisualLogicBlock("GetControlID", "UnityEngine/GUIUtility", ParentName="GUIUtility Do")]
[VisualLogicBlockDescription(@"GUIUtility.GetControlID()

Input parameters:
 - contents (GUIContent)
 - focus (FocusType)
 - position (Rect)

Output parameters:
 - contents (GUIContent)
 - focus (FocusType)
 - position (Rect)
 - result (Int32)
")]  
public class GUIUtilityGetControlIDDo5: LogicBlock
{
    [Parameter(VariableType.In, typeof(GUIContent), Name="contents")]
    public Variable contentsIn;

    [Parameter(VariableType.Out, typeof(GUIContent), Name="contents")]
    public Variable contentsOut;

    [Parameter(VariableType.In, typeof(FocusType), Name="focus")]
    public Variable focusIn;

    [Parameter(VariableType.Out, typeof(FocusType), Name="focus")]
    public Variable focusOut;

    [Parameter(VariableType.In, typeof(Rect), Name="position")]
    public Variable positionIn;

    [Parameter(VariableType.Out, typeof(Rect), Name="position")]
    public Variable positionOut;

    [Parameter(VariableType.Out, typeof(Int32), Name="result")]
    public Variable result;


    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In() {
        // Overload taking contents, focus and position; contentsOut shares the same GUIContent
        // reference as contentsIn.
        result.Value = UnityEngine.GUIUtility.GetControlID((GUIContent) contentsIn.Value, (FocusType) focusIn.Value, (Rect) positionIn.Value);
    
    contentsOut.Value = contentsIn.Value;
    
    focusOut.Value = focusIn.Value;
    
    positionOut.Value = positionIn.Value;
    
    ActivateTrigger();
    ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}

/// <summary>
/// GetStateObject returns the object of type t stored for controlID and creates one if none exists
/// yet, so result is not null; QueryStateObject below only looks one up.
/// </summary>
[VisualLogicBlock("GetStateObject", "UnityEngine/GUIUtility", ParentName="GUIUtility Do")]
[VisualLogicBlockDescription(@"GUIUtility.GetStateObject()

Input parameters:
 - t (Type)
 - controlID (Int32)

Output parameters:
 - t (Type)
 - controlID (Int32)
 - result (System.Object)
")]  
public class GUIUtilityGetStateObjectDo: LogicBlock
{
    [Parameter(VariableType.In, typeof(Type), Name="t")]
    public Variable tIn;

    [Parameter(VariableType.Out, typeof(Type), Name="t")]
    public Variable tOut;

    [Parameter(VariableType.In, typeof(Int32), Name="controlID")]
    public Variable controlIDIn;

    [Parameter(VariableType.Out, typeof(Int32), Name="controlID")]
    public Variable controlIDOut;

    [Parameter(VariableType.Out, typeof(object), Name="result")]
    public Variable result;


    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In() {
        // The object comes back typed as System.Object, so downstream blocks must cast it to t
        // themselves.
        result.Value = UnityEngine.GUIUtility.GetStateObject((Type) tIn.Value, (Int32) controlIDIn.Value);
    
    tOut.Value = tIn.Value;
    
    controlIDOut.Value = controlIDIn.Value;
    
    ActivateTrigger();
    ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}

/// <summary>
/// Lookup-only counterpart of GetStateObject, with the same inputs and outputs.
/// </summary>
[VisualLogicBlockDescription(@"GUIUtility.QueryStateObject()

Input parameters:
 - t (Type)
 - controlID (Int32)

Output parameters:
 - t (Type)
 - controlID (Int32)
 - result (System.Object)
")]  
[VisualLogicBlock("QueryStateObject", "UnityEngine/GUIUtility", ParentName="GUIUtility Do")]
public class GUIUtilityQueryStateObjectDo: LogicBlock
{
    [Parameter(VariableType.In, typeof(Type), Name="t")]
    public Variable tIn;

    [Parameter(VariableType.Out, typeof(Type), Name="t")]
    public Variable tOut;

    [Parameter(VariableType.In, typeof(Int32), Name="controlID")]
    public Variable controlIDIn;

    [Parameter(VariableType.Out, typeof(Int32), Name="controlID")]
    public Variable controlIDOut;

    [Parameter(VariableType.Out, typeof(object), Name="result")]
    public Variable result;


    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In() {
        // Returns null when no state object exists for controlID, e.g. when querying an ID before
        // any GetStateObject call has created one, so downstream blocks must handle null.
        result.Value = UnityEngine.GUIUtility.QueryStateObject((Type) tIn.Value, (Int32) controlIDIn.Value);
    
    tOut.Value = tIn.Value;
    
    controlIDOut.Value = controlIDIn.Value;
    
    ActivateTrigger();
    ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}

/// <summary>
/// Takes no parameters and produces no values; the block consists only of the call and the trigger
/// pair.
/// </summary>
[VisualLogicBlock("ExitGUI", "UnityEngine/GUIUtility", ParentName="GUIUtility Do")]
[VisualLogicBlockDescription(@"GUIUtility.ExitGUI()

")]  
public class GUIUtilityExitGUIDo: LogicBlock
{
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In() {
        // Unity's ExitGUI ends the current GUI event by throwing ExitGUIException, which the GUI
        // system catches.
        UnityEngine.GUIUtility.ExitGUI();
    
    ActivateTrigger();
    ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
        return true;
    }
}
}
