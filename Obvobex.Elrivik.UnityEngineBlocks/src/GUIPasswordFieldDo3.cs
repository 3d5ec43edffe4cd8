/*
 * Draws a masked, length-limited password field through GUI.PasswordField, with the caller's rect,
 * password, mask character, maximum length and style. The edited password goes to result. Every
 * input is then echoed unchanged to its output, after which Exit and any custom triggers fire. No
 * copy of the password is held between calls, so the graph must route result back into the
 * password input each frame to keep what was typed.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <description>
    /// GUI.PasswordField()
    ///
    /// Input parameters:
    /// - position (Rect)
    /// - password (String)
    /// - maskChar (Char)
    /// - maxLength (Int32)
    /// - style (GUIStyle)
    ///
    /// Output parameters:
    /// - position (Rect)
    /// - password (String)
    /// - maskChar (Char)
    /// - maxLength (Int32)
    /// - style (GUIStyle)
    /// - result (String)
    /// </description>
    [VisualLogicBlockAttribute("PasswordField", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescriptionAttribute("GUI.PasswordField()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - password (String)\r\n - maskChar (Char)\r\n - maxLength (Int32)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - password (String)\r\n - maskChar (Char)\r\n - maxLength (Int32)\r\n - style (GUIStyle)\r\n - result (String)\r\n")]
    public class GUIPasswordFieldDo3 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;
        [Parameter(VariableType.Input, typeof(string), Name = "password")]
        public Variable passwordIn;
        [Parameter(VariableType.Output, typeof(string), Name = "password")]
        public Variable passwordOut;
        [Parameter(VariableType.Input, typeof(char), Name = "maskChar")]
        public Variable maskCharIn;
        [Parameter(VariableType.Output, typeof(char), Name = "maskChar")]
        public Variable maskCharOut;
        [Parameter(VariableType.Input, typeof(int), Name = "maxLength")]
        public Variable maxLengthIn;
        [Parameter(VariableType.Output, typeof(int), Name = "maxLength")]
        public Variable maxLengthOut;
        [Parameter(VariableType.Input, typeof(GUIStyle), Name = "style")]
        public Variable styleIn;
        [Parameter(VariableType.Output, typeof(GUIStyle), Name = "style")]
        public Variable styleOut;
        [Parameter(VariableType.Output, typeof(string), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The casts expect exact types, so an unset Rect, char or int input throws here before
            // any output is written. maxLength caps typing: with maxLength 8 and an 8-character
            // password already present, further keystrokes leave result unchanged. The mask
            // character hides every shown character but not the returned text.
            result.Value = GUI.PasswordField((Rect)positionIn.Value, (string)passwordIn.Value, (char)maskCharIn.Value, (int)maxLengthIn.Value, (GUIStyle)styleIn.Value);
            positionOut.Value = positionIn.Value;
            passwordOut.Value = passwordIn.Value;
            maskCharOut.Value = maskCharIn.Value;
            // maxLengthOut forwards the limit as given. Like passwordOut it reflects the input,
            // and the edited password exists only in result.
            maxLengthOut.Value = maxLengthIn.Value;
            styleOut.Value = styleIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
