/*
 * Draws a texture-labeled checkbox in a supplied GUIStyle through GUI.Toggle and branches on the
 * returned state. The new state is written to result, and position, value, image and style are
 * passed through unchanged to matching outputs. One of two registered outputs then fires: the
 * parameterless trigger when result is true, FALSE when it is false. There is no Exit and no
 * custom triggers. The block keeps no memory, so value must be fed from result for a toggle to
 * persist.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <description>
    /// GUI.Toggle()
    ///
    /// Input parameters:
    /// - position (Rect)
    /// - value (Boolean)
    /// - image (Texture)
    /// - style (GUIStyle)
    ///
    /// Output parameters:
    /// - position (Rect)
    /// - value (Boolean)
    /// - image (Texture)
    /// - style (GUIStyle)
    /// - result (Boolean)
    /// </description>
    [VisualLogicBlockAttribute("Toggle", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescriptionAttribute("GUI.Toggle()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - value (Boolean)\r\n - image (Texture)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - value (Boolean)\r\n - image (Texture)\r\n - style (GUIStyle)\r\n - result (Boolean)\r\n")]
    public class GUIToggleDo4 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;
        [Parameter(VariableType.Input, typeof(bool), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "value")]
        public Variable valueOut;
        [Parameter(VariableType.Input, typeof(Texture), Name = "image")]
        public Variable imageIn;
        [Parameter(VariableType.Output, typeof(Texture), Name = "image")]
        public Variable imageOut;
        [Parameter(VariableType.Input, typeof(GUIStyle), Name = "style")]
        public Variable styleIn;
        [Parameter(VariableType.Output, typeof(GUIStyle), Name = "style")]
        public Variable styleOut;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // value is the drawn state before input and result the state after it. For example,
            // value false plus a click gives true, which takes the true path. Unset Rect or bool
            // inputs throw on the cast before outputs or triggers run, and the style affects only
            // drawing.
            result.Value = GUI.Toggle((Rect)positionIn.Value, (bool)valueIn.Value, (Texture)imageIn.Value, (GUIStyle)styleIn.Value);
            positionOut.Value = positionIn.Value;
            valueOut.Value = valueIn.Value;
            imageOut.Value = imageIn.Value;
            styleOut.Value = styleIn.Value;

            // The test reads the state itself, so a checkbox left on goes down the true path on
            // every call. Outputs are assigned first, so blocks on either branch can read them.
            if ((bool)result.Value) ActivateTrigger();
            else ActivateTrigger("FALSE");
        }
    }
}
