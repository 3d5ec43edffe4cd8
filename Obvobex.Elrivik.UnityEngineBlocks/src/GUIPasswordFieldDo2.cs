/*
 * Draws a masked password field with GUI.PasswordField, using the given rect, current password,
 * mask character and style, and publishes the edited password as result. The four inputs are then
 * copied unchanged to matching outputs so later blocks can reuse them. Exit and any custom
 * triggers fire last. The block keeps no state between calls, so an edit lasts only if the graph
 * feeds result back into the password input on the next call.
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
    /// - style (GUIStyle)
    ///
    /// Output parameters:
    /// - position (Rect)
    /// - password (String)
    /// - maskChar (Char)
    /// - style (GUIStyle)
    /// - result (String)
    /// </description>
    [VisualLogicBlockAttribute("PasswordField", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescriptionAttribute("GUI.PasswordField()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - password (String)\r\n - maskChar (Char)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - password (String)\r\n - maskChar (Char)\r\n - style (GUIStyle)\r\n - result (String)\r\n")]
    public class GUIPasswordFieldDo2 : LogicBlock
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
            // Each cast expects the input to already hold that type. An unset Rect or char input
            // cannot be unboxed, so it throws here before any output or trigger is touched. The
            // mask replaces every shown character: with password "abc" and mask '*' the field
            // shows "***", while result holds the real characters plus any new keystrokes.
            result.Value = GUI.PasswordField((Rect)positionIn.Value, (string)passwordIn.Value, (char)maskCharIn.Value, (GUIStyle)styleIn.Value);
            // The echoed outputs are the inputs as received. passwordOut keeps the value passed
            // in, and only result carries this frame's edit.
            positionOut.Value = positionIn.Value;
            passwordOut.Value = passwordIn.Value;
            maskCharOut.Value = maskCharIn.Value;
            styleOut.Value = styleIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
