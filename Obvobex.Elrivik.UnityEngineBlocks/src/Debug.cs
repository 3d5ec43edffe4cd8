/*
 * Exposes UnityEngine.Debug to the visual logic system as blocks, each a LogicBlock subclass
 * tagged with VisualLogicBlockAttribute and grouped under the Debug Get, Debug Set or Debug Do
 * parents. Get blocks hand a Unity property to the runtime through a value callback named in
 * ParameterEvents. The Set and Do blocks run when their In entry trigger fires, and each ends by
 * calling ActivateTrigger and then ActivateCustomTriggers. Each Do block makes one Unity call with
 * its In variables and then copies every In value to its matching Out variable. Overloads of
 * DrawLine, DrawRay and Log become separate classes with numeric suffixes.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// This block defines no entry trigger and registers no output trigger. Its only link to the
    /// runtime is the developerConsoleVisible variable, whose value comes from the callback below.
    /// </summary>
    [VisualLogicBlockAttribute("developerConsoleVisible", "UnityEngine/Debug", ParentName="Debug Get")]
    [VisualLogicBlockDescriptionAttribute("Return developerConsoleVisible (Boolean) property of Debug")]
    public class DebugdeveloperConsoleVisibleGet : LogicBlock
    {
        /// <summary>
        /// The callback is named here by a string, so renaming
        /// developerConsoleVisibleOut_onGetValue means changing this attribute to match.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "developerConsoleVisibleOut_onGetValue")]
        public Variable developerConsoleVisible ;

        /// <summary>
        /// Reads the Unity property at the moment the value is requested and stores it in
        /// args.variableValue, so the variable shows the current console state rather than a copy
        /// taken earlier.
        /// </summary>
        public void developerConsoleVisibleOut_onGetValue(VariableEventArgs args){
            args.variableValue = UnityEngine.Debug.developerConsoleVisible;
        }
    }

    /// <summary>
    /// In writes the Unity property from the variable and then fires its triggers. Unlike the Do
    /// blocks, it has no Out copy of the value.
    /// </summary>
    [VisualLogicBlockAttribute("developerConsoleVisible", "UnityEngine/Debug", ParentName="Debug Set")]
    [VisualLogicBlockDescriptionAttribute("Sets developerConsoleVisible (Boolean) property of Debug")]
    public class DebugdeveloperConsoleVisibleSet : LogicBlock
    {
        /// <summary>
        /// This field has no Parameter attribute. In casts its Value straight to bool, so it needs
        /// to hold a Boolean when the entry trigger fires.
        /// </summary>
        public Variable developerConsoleVisible ;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // The property is written before either trigger call, so blocks reached through the
            // triggers see the new visibility. If the cast throws, the property is unchanged and
            // no trigger fires.
            UnityEngine.Debug.developerConsoleVisible = (bool)developerConsoleVisible.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Unity reports isDebugBuild as true in the editor and in development builds, and false in
    /// release players. The value is read through the callback on each request.
    /// </summary>
    [VisualLogicBlockAttribute("isDebugBuild", "UnityEngine/Debug", ParentName="Debug Get")]
    [VisualLogicBlockDescriptionAttribute("Return isDebugBuild (Boolean) property of Debug")]
    public class DebugisDebugBuildGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "isDebugBuildOut_onGetValue")]
        public Variable isDebugBuild ;

        public void isDebugBuildOut_onGetValue(VariableEventArgs args){
            args.variableValue = UnityEngine.Debug.isDebugBuild;
        }
    }

    /// <summary>
    /// This is the five-argument DrawLine overload. Do1, Do2 and Do3 drop depthTest, then duration,
    /// then color, and Unity supplies its defaults for the arguments they leave out.
    /// </summary>
    [VisualLogicBlockAttribute("DrawLine", "UnityEngine/Debug", ParentName="Debug Do")]
    [VisualLogicBlockDescriptionAttribute("Debug.DrawLine()\r\n\r\nInput parameters:\r\n - start (Vector3)\r\n - end (Vector3)\r\n - color (Color)\r\n - duration (Single)\r\n - depthTest (Boolean)\r\n\r\nOutput parameters:\r\n - start (Vector3)\r\n - end (Vector3)\r\n - color (Color)\r\n - duration (Single)\r\n - depthTest (Boolean)\r\n")]
    public class DebugDrawLineDo : LogicBlock
    {
        public Variable startIn ;
        public Variable startOut ;
        public Variable endIn ;
        public Variable endOut ;
        /// <summary>
        /// Only the color pair carries a Parameter attribute. It gives both directions the display
        /// name color and the Color type, told apart by VariableType.In and VariableType.Out.
        /// </summary>
        [Parameter(VariableType.In, typeof(Color), Name = "color")]
        public Variable colorIn ;
        [Parameter(VariableType.Out, typeof(Color), Name = "color")]
        public Variable colorOut ;
        public Variable durationIn ;
        public Variable durationOut ;
        public Variable depthTestIn ;
        public Variable depthTestOut ;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // Duration is in seconds, and 0 draws the line for a single frame. If a cast or the
            // Unity call throws, no Out variable is updated and no trigger fires.
            UnityEngine.Debug.DrawLine((Vector3)startIn.Value, (Vector3)endIn.Value, (Color)colorIn.Value, (float)durationIn.Value, (bool)depthTestIn.Value);
            // The Out values are copied only after the call succeeds. Downstream blocks can then
            // reuse the same start, end, color, duration and depthTest without reading the inputs
            // again.
            startOut.Value = startIn.Value;
            endOut.Value = endIn.Value;
            colorOut.Value = colorIn.Value;
            durationOut.Value = durationIn.Value;
            depthTestOut.Value = depthTestIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// This returns true for every instance. Every Set and Do block in this file does the same,
        /// while the Get blocks do not override it.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// This is the four-argument overload without depthTest, so Unity applies its default depth
    /// test.
    /// </summary>
    [VisualLogicBlockAttribute("DrawLine", "UnityEngine/Debug", ParentName="Debug Do")]
    [VisualLogicBlockDescriptionAttribute("Debug.DrawLine()\r\n\r\nInput parameters:\r\n - start (Vector3)\r\n - end (Vector3)\r\n - color (Color)\r\n - duration (Single)\r\n\r\nOutput parameters:\r\n - start (Vector3)\r\n - end (Vector3)\r\n - color (Color)\r\n - duration (Single)\r\n")]
    public class DebugDrawLineDo1 : LogicBlock
    {
        public Variable startIn ;
        public Variable startOut ;
        public Variable endIn ;
        public Variable endOut ;
        [Parameter(VariableType.In, typeof(Color), Name = "color")]
        public Variable colorIn ;
        [Parameter(VariableType.Out, typeof(Color), Name = "color")]
        public Variable colorOut ;
        public Variable durationIn ;
        public Variable durationOut ;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // For example, start (0,0,0), end (1,0,0) and duration 2 keep the line visible for two
            // seconds.
            UnityEngine.Debug.DrawLine((Vector3)startIn.Value, (Vector3)endIn.Value, (Color)colorIn.Value, (float)durationIn.Value);
            startOut.Value = startIn.Value;
            endOut.Value = endIn.Value;
            colorOut.Value = colorIn.Value;
            durationOut.Value = durationIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// This is the three-argument overload, so duration and depthTest fall back to Unity's
    /// defaults. The line therefore lasts one frame unless the block runs again.
    /// </summary>
    [VisualLogicBlockAttribute("DrawLine", "UnityEngine/Debug", ParentName="Debug Do")]
    [VisualLogicBlockDescriptionAttribute("Debug.DrawLine()\r\n\r\nInput parameters:\r\n - start (Vector3)\r\n - end (Vector3)\r\n - color (Color)\r\n\r\nOutput parameters:\r\n - start (Vector3)\r\n - end (Vector3)\r\n - color (Color)\r\n")]
    public class DebugDrawLineDo2 : LogicBlock
    {
        public Variable startIn ;
        public Variable startOut ;
        public Variable endIn ;
        public Variable endOut ;
        [Parameter(VariableType.In, typeof(Color), Name = "color")]
        public Variable colorIn ;
        [Parameter(VariableType.Out, typeof(Color), Name = "color")]
        public Variable colorOut ;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            UnityEngine.Debug.DrawLine((Vector3)startIn.Value, (Vector3)endIn.Value, (Color)colorIn.Value);
            startOut.Value = startIn.Value;
            endOut.Value = endIn.Value;
            colorOut.Value = colorIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// This overload takes start and end only, so the line also uses Unity's default color.
    /// </summary>
    [VisualLogicBlockAttribute("DrawLine", "UnityEngine/Debug", ParentName="Debug Do")]
    [VisualLogicBlockDescriptionAttribute("Debug.DrawLine()\r\n\r\nInput parameters:\r\n - start (Vector3)\r\n - end (Vector3)\r\n\r\nOutput parameters:\r\n - start (Vector3)\r\n - end (Vector3)\r\n")]
    public class DebugDrawLineDo3 : LogicBlock
    {
        public Variable startIn ;
        public Variable startOut ;
        public Variable endIn ;
        public Variable endOut ;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            UnityEngine.Debug.DrawLine((Vector3)startIn.Value, (Vector3)endIn.Value);
            startOut.Value = startIn.Value;
            endOut.Value = endIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// DrawRay draws from start to start + dir, so the ray is as long as dir; for example, start
    /// (0,0,0) with dir (0,2,0) ends at (0,2,0). The suffixes do not follow argument count: this
    /// class takes four arguments, Do1 three, Do2 two and Do3 five.
    /// </summary>
    [VisualLogicBlockAttribute("DrawRay", "UnityEngine/Debug", ParentName="Debug Do")]
    [VisualLogicBlockDescriptionAttribute("Debug.DrawRay()\r\n\r\nInput parameters:\r\n - start (Vector3)\r\n - dir (Vector3)\r\n - color (Color)\r\n - duration (Single)\r\n\r\nOutput parameters:\r\n - start (Vector3)\r\n - dir (Vector3)\r\n - color (Color)\r\n - duration (Single)\r\n")]
    public class DebugDrawRayDo : LogicBlock
    {
        public Variable startIn ;
        public Variable startOut ;
        public Variable dirIn ;
        public Variable dirOut ;
        [Parameter(VariableType.In, typeof(Color), Name = "color")]
        public Variable colorIn ;
        [Parameter(VariableType.Out, typeof(Color), Name = "color")]
        public Variable colorOut ;
        public Variable durationIn ;
        public Variable durationOut ;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // The order matches the DrawLine blocks: the call, then copying the four inputs, then
            // the triggers.
            UnityEngine.Debug.DrawRay((Vector3)startIn.Value, (Vector3)dirIn.Value, (Color)colorIn.Value, (float)durationIn.Value);
            startOut.Value = startIn.Value;
            dirOut.Value = dirIn.Value;
            colorOut.Value = colorIn.Value;
            durationOut.Value = durationIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// This overload takes start, dir and color, and uses Unity's default duration and depth test.
    /// </summary>
    [VisualLogicBlockAttribute("DrawRay", "UnityEngine/Debug", ParentName="Debug Do")]
    [VisualLogicBlockDescriptionAttribute("Debug.DrawRay()\r\n\r\nInput parameters:\r\n - start (Vector3)\r\n - dir (Vector3)\r\n - color (Color)\r\n\r\nOutput parameters:\r\n - start (Vector3)\r\n - dir (Vector3)\r\n - color (Color)\r\n")]
    public class DebugDrawRayDo1 : LogicBlock
    {
        public Variable startIn ;
        public Variable startOut ;
        public Variable dirIn ;
        public Variable dirOut ;
        [Parameter(VariableType.In, typeof(Color), Name = "color")]
        public Variable colorIn ;
        [Parameter(VariableType.Out, typeof(Color), Name = "color")]
        public Variable colorOut ;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            UnityEngine.Debug.DrawRay((Vector3)startIn.Value, (Vector3)dirIn.Value, (Color)colorIn.Value);
            startOut.Value = startIn.Value;
            dirOut.Value = dirIn.Value;
            colorOut.Value = colorIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// This overload takes start and dir only, and uses Unity's defaults for everything else.
    /// </summary>
    [VisualLogicBlockAttribute("DrawRay", "UnityEngine/Debug", ParentName="Debug Do")]
    [VisualLogicBlockDescriptionAttribute("Debug.DrawRay()\r\n\r\nInput parameters:\r\n - start (Vector3)\r\n - dir (Vector3)\r\n\r\nOutput parameters:\r\n - start (Vector3)\r\n - dir (Vector3)\r\n")]
    public class DebugDrawRayDo2 : LogicBlock
    {
        public Variable startIn ;
        public Variable startOut ;
        public Variable dirIn ;
        public Variable dirOut ;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            UnityEngine.Debug.DrawRay((Vector3)startIn.Value, (Vector3)dirIn.Value);
            startOut.Value = startIn.Value;
            dirOut.Value = dirIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// This is the full five-argument DrawRay overload, including depthTest.
    /// </summary>
    [VisualLogicBlockAttribute("DrawRay", "UnityEngine/Debug", ParentName="Debug Do")]
    [VisualLogicBlockDescriptionAttribute("Debug.DrawRay()\r\n\r\nInput parameters:\r\n - start (Vector3)\r\n - dir (Vector3)\r\n - color (Color)\r\n - duration (Single)\r\n - depthTest (Boolean)\r\n\r\nOutput parameters:\r\n - start (Vector3)\r\n - dir (Vector3)\r\n - color (Color)\r\n - duration (Single)\r\n - depthTest (Boolean)\r\n")]
    public class DebugDrawRayDo3 : LogicBlock
    {
        public Variable startIn ;
        public Variable startOut ;
        public Variable dirIn ;
        public Variable dirOut ;
        [Parameter(VariableType.In, typeof(Color), Name = "color")]
        public Variable colorIn ;
        [Parameter(VariableType.Out, typeof(Color), Name = "color")]
        public Variable colorOut ;
        public Variable durationIn ;
        public Variable durationOut ;
        public Variable depthTestIn ;
        public Variable depthTestOut ;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            UnityEngine.Debug.DrawRay((Vector3)startIn.Value, (Vector3)dirIn.Value, (Color)colorIn.Value, (float)durationIn.Value, (bool)depthTestIn.Value);
            startOut.Value = startIn.Value;
            dirOut.Value = dirIn.Value;
            colorOut.Value = colorIn.Value;
            durationOut.Value = durationIn.Value;
            depthTestOut.Value = depthTestIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Debug.Break pauses the editor. The call returns normally, so the triggers below still fire
    /// within the same In call.
    /// </summary>
    [VisualLogicBlockAttribute("Break", "UnityEngine/Debug", ParentName="Debug Do")]
    [VisualLogicBlockDescriptionAttribute("Debug.Break()\r\n\r\n")]
    public class DebugBreakDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            UnityEngine.Debug.Break();
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// This breaks into an attached native debugger, then continues on to the trigger calls.
    /// </summary>
    [VisualLogicBlockAttribute("DebugBreak", "UnityEngine/Debug", ParentName="Debug Do")]
    [VisualLogicBlockDescriptionAttribute("Debug.DebugBreak()\r\n\r\n")]
    public class DebugDebugBreakDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            UnityEngine.Debug.DebugBreak();
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// messageIn.Value is passed to Debug.Log without any cast, unlike the other blocks, and Unity
    /// formats the object itself.
    /// </summary>
    [VisualLogicBlockAttribute("Log", "UnityEngine/Debug", ParentName="Debug Do")]
    [VisualLogicBlockDescriptionAttribute("Debug.Log()\r\n\r\nInput parameters:\r\n - message (Object)\r\n\r\nOutput parameters:\r\n - message (System.Object)\r\n")]
    public class DebugLogDo : LogicBlock
    {
        public Variable messageIn ;
        public Variable messageOut ;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            UnityEngine.Debug.Log(messageIn.Value);
            messageOut.Value = messageIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// This is the Log overload with a context object, which the editor ties to the logged message.
    /// </summary>
    [VisualLogicBlockAttribute("Log", "UnityEngine/Debug", ParentName="Debug Do")]
    [VisualLogicBlockDescriptionAttribute("Debug.Log()\r\n\r\nInput parameters:\r\n - message (Object)\r\n - context (Object)\r\n\r\nOutput parameters:\r\n - message (System.Object)\r\n - context (UnityEngine.Object)\r\n")]
    public class DebugLogDo1 : LogicBlock
    {
        public Variable messageIn ;
        public Variable messageOut ;
        public Variable contextIn ;
        public Variable contextOut ;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // The context cast is a reference cast, so a null context stays null and the message
            // is logged without one. A non-null value that is not a UnityEngine.Object throws
            // before anything is logged or copied.
            UnityEngine.Debug.Log(messageIn.Value, (UnityEngine.Object)contextIn.Value);
            messageOut.Value = messageIn.Value;
            contextOut.Value = contextIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

}
