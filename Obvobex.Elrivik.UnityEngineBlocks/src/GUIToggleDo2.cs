/*
 * Draws a checkbox whose label comes from a GUIContent, which can combine text, image and tooltip,
 * using GUI.Toggle, then branches on the returned state. result receives that state, and position,
 * value and content are passed through to their outputs. Exactly one of the two paths then runs:
 * the parameterless trigger when result is true, FALSE otherwise. There is no Exit output and no
 * custom triggers. Nothing is stored, so value should come from the previous result.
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
    /// - content (GUIContent)
    ///
    /// Output parameters:
    /// - position (Rect)
    /// - value (Boolean)
    /// - content (GUIContent)
    /// - result (Boolean)
    /// </description>
    [VisualLogicBlockAttribute("Toggle", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescriptionAttribute("GUI.Toggle()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - value (Boolean)\r\n - content (GUIContent)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - value (Boolean)\r\n - content (GUIContent)\r\n - result (Boolean)\r\n")]
    public class GUIToggleDo2 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;
        [Parameter(VariableType.Input, typeof(bool), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "value")]
        public Variable valueOut;
        [Parameter(VariableType.Input, typeof(GUIContent), Name = "content")]
        public Variable contentIn;
        [Parameter(VariableType.Output, typeof(GUIContent), Name = "content")]
        public Variable contentOut;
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
            // value is the state before input and result the state after it. With value false and
            // no click, result stays false and flow goes to FALSE. An unset Rect or bool input
            // throws on the cast before any output changes.
            result.Value = GUI.Toggle((Rect)positionIn.Value, (bool)valueIn.Value, (GUIContent)contentIn.Value);
            positionOut.Value = positionIn.Value;
            valueOut.Value = valueIn.Value;
            contentOut.Value = contentIn.Value;

            // The test is on result, so a checkbox held on fires the true path every call. Outputs
            // are written first, so whichever branch runs can read them.
            if ((bool)result.Value) ActivateTrigger();
            else ActivateTrigger("FALSE");
        }
    }
}
