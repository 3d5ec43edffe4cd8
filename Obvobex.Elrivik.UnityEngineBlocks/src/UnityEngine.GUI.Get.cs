/*
 * Wraps static properties of Unity's GUI class as pairs of visual logic blocks. Each Get block
 * answers value requests for its output by reading the live GUI property, through a handler named
 * by string in ParameterEvents. Each Set block registers an "Exit" output trigger, and its In
 * entry trigger first writes its input into the property and then calls ActivateTrigger followed
 * by ActivateCustomTriggers. All blocks share Unity's global GUI state, so a Set changes what
 * every later Get and every later GUI call in the same pass sees.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// This is a read-only block for GUI.color. It holds no state of its own and declares no entry
    /// trigger; it only supplies a value for its color output.
    /// </summary>
    [VisualLogicBlock("color", "UnityEngine/GUI", ParentName = "GUI Get"),VisualLogicBlockDescription("Return color (Color) property of GUI")]
    public class GUIcolorGet:LogicBlock
    {
        [Parameter(VariableType.Out,typeof(Color),Name = "color"),ParameterEvents(OnGetValueDelegate="colorOut_onGetValue")]
        public Variable color;
        /// <summary>
        /// Reads GUI.color when a value is requested, not when the block is set up. Two requests
        /// around a GUIcolorSet in one pass can therefore differ: the old tint before, and (1, 0,
        /// 0, 1) after.
        /// </summary>
        public void colorOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = GUI.color;
        }
    }
    /// <summary>
    /// Every Set block below repeats this Exit-trigger and In pattern, changing only the property
    /// and the cast.
    /// </summary>
    [VisualLogicBlock("color", "UnityEngine/GUI", ParentName = "GUI Set"),VisualLogicBlockDescription("Sets color (Color) property of GUI")]
    public class GUIcolorSet:LogicBlock
    {
        [Parameter(VariableType.In,typeof(Color),Name = "color")]
        public Variable color;
        public override void OnInitializeDefaultData()
        {
            // Declares the block's only named output trigger, "Exit". Every Set block in this file
            // registers the same name.
            this.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
            // Unboxes the input as a Color. A null or non-Color value throws here, so the property
            // keeps its old value and neither activation call runs. The tint affects both
            // backgrounds and text of later GUI drawing; for example, (1, 1, 1, 0.5) draws
            // following controls at half opacity.
            GUI.color = (Color) color.Value;
            // The property is assigned before both activation calls, so it already holds the new
            // value when they run.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {                
            // Fixed at true, which pairs with the unconditional ActivateCustomTriggers call in In.
            return true;
        }
    }
    [VisualLogicBlock("backgroundColor", "UnityEngine/GUI", ParentName = "GUI Get"),VisualLogicBlockDescription("Return backgroundColor (Color) property of GUI")]
    public class GUIbackgroundColorGet:LogicBlock
    {
        /// <summary>
        /// The handler is bound by this string, so renaming backgroundColorOut_onGetValue without
        /// updating the string breaks the link.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate="backgroundColorOut_onGetValue")]
        public Variable backgroundColor;
        public void backgroundColorOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = GUI.backgroundColor;
        }
    }
    [VisualLogicBlock("backgroundColor", "UnityEngine/GUI", ParentName = "GUI Set"),VisualLogicBlockDescription("Sets backgroundColor (Color) property of GUI")]
    public class GUIbackgroundColorSet:LogicBlock
    {
        public Variable backgroundColor;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
            // backgroundColor tints only control backgrounds, while contentColor below tints text
            // and images; GUI.color applies to both.
            GUI.backgroundColor = (Color) backgroundColor.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {                
            return true;
        }
    }
    [VisualLogicBlock("contentColor", "UnityEngine/GUI", ParentName = "GUI Get"),VisualLogicBlockDescription("Return contentColor (Color) property of GUI")]
    public class GUIcontentColorGet:LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="contentColorOut_onGetValue")]
        public Variable contentColor;
        public void contentColorOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = GUI.contentColor;
        }
    }
    [VisualLogicBlock("contentColor", "UnityEngine/GUI", ParentName = "GUI Set"),VisualLogicBlockDescription("Sets contentColor (Color) property of GUI")]
    public class GUIcontentColorSet:LogicBlock
    {
        public Variable contentColor;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
            GUI.contentColor = (Color) contentColor.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {                
            return true;
        }
    }
    [VisualLogicBlock("changed", "UnityEngine/GUI", ParentName = "GUI Get"),VisualLogicBlockDescription("Return changed (Boolean) property of GUI")]
    public class GUIchangedGet:LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="changedOut_onGetValue")]
        public Variable changed;
        public void changedOut_onGetValue(VariableEventArgs args)
        {
            // Unity sets GUI.changed when a control's input changes during the current GUI pass. A
            // read therefore reflects only the controls drawn before it.
            args.variableValue = GUI.changed;
        }
    }
    [VisualLogicBlock("changed", "UnityEngine/GUI", ParentName = "GUI Set"),VisualLogicBlockDescription("Sets changed (Boolean) property of GUI")]
    public class GUIchangedSet:LogicBlock
    {
        public Variable changed;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
            // Setting this to false before a group of controls and reading it afterwards shows
            // whether any of them changed. The unbox requires a boxed bool.
            GUI.changed = (System.Boolean) changed.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {                
            return true;
        }
    }
    [VisualLogicBlock("enabled", "UnityEngine/GUI", ParentName = "GUI Get"),VisualLogicBlockDescription("Return enabled (Boolean) property of GUI")]
    public class GUIenabledGet:LogicBlock
    {
        [Parameter(VariableType.Out,typeof(System.Boolean),Name = "enabled"),ParameterEvents(OnGetValueDelegate="enabledOut_onGetValue")]
        public Variable enabled;
        public void enabledOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = GUI.enabled;
        }
    }
    [VisualLogicBlock("enabled", "UnityEngine/GUI", ParentName = "GUI Set"),VisualLogicBlockDescription("Sets enabled (Boolean) property of GUI")]
    public class GUIenabledSet:LogicBlock
    {
        [Parameter(VariableType.In,typeof(System.Boolean),Name = "enabled")]
        public Variable enabled;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
            // False makes GUI controls drawn after this call ignore input until enabled is set
            // back to true.
            GUI.enabled = (System.Boolean) enabled.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {                
            return true;
        }
    }
    [VisualLogicBlock("matrix", "UnityEngine/GUI", ParentName = "GUI Get"),VisualLogicBlockDescription("Return matrix (Matrix4x4) property of GUI")]
    public class GUImatrixGet:LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="matrixOut_onGetValue")]
        public Variable matrix;
        public void matrixOut_onGetValue(VariableEventArgs args)
        {
            // Matrix4x4 is a struct, so the handler hands out a copy, and changing that copy does
            // not change GUI.matrix.
            args.variableValue = GUI.matrix;
        }
    }
    [VisualLogicBlock("matrix", "UnityEngine/GUI", ParentName = "GUI Set"),VisualLogicBlockDescription("Sets matrix (Matrix4x4) property of GUI")]
    public class GUImatrixSet:LogicBlock
    {
        public Variable matrix;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
            // Replaces the transform applied to later GUI drawing. For example,
            // Matrix4x4.Scale(new Vector3(2, 2, 1)) makes a Rect (10, 10, 100, 20) cover (20, 20,
            // 200, 40) on screen.
            GUI.matrix = (UnityEngine.Matrix4x4) matrix.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {                
            return true;
        }
    }
    /// <summary>
    /// Because it is marked Obsolete, C# code that refers to this type gets a compiler warning.
    /// </summary>
    [Obsolete, VisualLogicBlock("tooltip", "UnityEngine/GUI", ParentName = "GUI Get"),VisualLogicBlockDescription("Return tooltip (String) property of GUI")]
    public class GUItooltipGet:LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="tooltipOut_onGetValue")]
        public Variable tooltip;
        public void tooltipOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = GUI.tooltip;
        }
    }
    [VisualLogicBlock("tooltip", "UnityEngine/GUI", ParentName = "GUI Set"),VisualLogicBlockDescription("Sets tooltip (String) property of GUI")]
    public class GUItooltipSet:LogicBlock
    {
        public Variable tooltip;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
            // This is a reference cast, so a null input passes through. The value-type casts in
            // the other Set blocks throw on null instead.
            GUI.tooltip = (System.String) tooltip.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {                
            return true;
        }
    }
    [VisualLogicBlock("depth", "UnityEngine/GUI", ParentName = "GUI Get"),VisualLogicBlockDescription("Return depth (Int32) property of GUI")]
    public class GUIdepthGet:LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="depthOut_onGetValue")]
        public Variable depth;
        public void depthOut_onGetValue(VariableEventArgs args)
        {
            // GUI.depth orders OnGUI scripts against each other, and lower values are drawn on
            // top.
            args.variableValue = GUI.depth;
        }
    }
    [VisualLogicBlock("depth", "UnityEngine/GUI", ParentName = "GUI Set"),VisualLogicBlockDescription("Sets depth (Int32) property of GUI")]
    public class GUIdepthSet:LogicBlock
    {
        public Variable depth;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
            // Unboxing needs an exact boxed Int32. A boxed long such as 3L throws instead of
            // converting.
            GUI.depth = (System.Int32) depth.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {                
            return true;
        }
    }

}
