/*
 * Draws a checkbox labeled with a texture via GUI.Toggle and branches on the state it returns. The
 * new state goes to result, and position, value and image are echoed unchanged to their outputs.
 * Then one trigger fires: the parameterless one for true, or FALSE for false. No Exit or custom
 * triggers are used, and the block keeps no state, so value must be fed from result for the
 * checkbox to stay flipped.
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
    ///
    /// Output parameters:
    /// - position (Rect)
    /// - value (Boolean)
    /// - image (Texture)
    /// - result (Boolean)
    /// </description>
    [VisualLogicBlockAttribute("Toggle", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescriptionAttribute("GUI.Toggle()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - value (Boolean)\r\n - image (Texture)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - value (Boolean)\r\n - image (Texture)\r\n - result (Boolean)\r\n")]
    public class GUIToggleDo1 : LogicBlock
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
            // result is the checkbox state after this frame's click. For example, value true plus
            // a click gives false, which sends flow down FALSE. An unset position or value cannot
            // be cast to its struct type and throws before any output is set.
            result.Value = GUI.Toggle((Rect)positionIn.Value, (bool)valueIn.Value, (Texture)imageIn.Value);
            positionOut.Value = positionIn.Value;
            valueOut.Value = valueIn.Value;
            imageOut.Value = imageIn.Value;

            // The branch reads the state rather than a change, so a checkbox that stays on takes
            // the true path on every call, not once per click.
            if ((bool)result.Value) ActivateTrigger();
            else ActivateTrigger("FALSE");
        }
    }
}
