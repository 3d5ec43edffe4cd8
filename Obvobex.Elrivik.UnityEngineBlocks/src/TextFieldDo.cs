/*
 * Wraps Unity's GUI.TextField in four visual logic blocks: plain, with a maximum length, with a
 * GUIStyle, and with both. Each registers a single Exit trigger. Its entry trigger In draws the
 * field, puts the returned and possibly edited string into result and copies each input unchanged
 * to its output variable. It then fires the no-argument trigger followed by the custom triggers.
 * As a result, textOut carries the text as it was before this pass, and result carries it after.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("TextField", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription
    (
        @"GUI.TextField()

Input parameters:
 - position (Rect)
 - text (String)

Output parameters:
 - position (Rect)
 - text (String)
 - result (String)
"
)]
    public class GUITextFieldDo : LogicBlock {

        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;

        [Parameter(VariableType.Input, typeof(String), Name = "text")]
        public Variable textIn;

        [Parameter(VariableType.Output, typeof(String), Name = "text")]
        public Variable textOut;

        [Parameter(VariableType.Output, typeof(String), Name = "result")]
        public Variable result;

        /// <summary>
        /// Only Exit is registered, since In never branches.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In() {

            // GUI.TextField returns the string after any keystrokes handled on this pass. For
            // example, text "ab" plus a typed "c" gives result "abc" while textOut stays "ab".
            // Because the field is immediate-mode, result has to be fed back into text for the
            // next pass to keep the edit.
            result.Value = GUI.TextField( (Rect)this.positionIn.Value, (String)this.textIn.Value );

            positionOut.Value = positionIn.Value;
            textOut.Value = textIn.Value;

            // The default trigger fires first and the custom triggers second, on every call.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        /// <summary>
        /// Always returns true, matching the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers() {
            return true;
        }
    }

    [VisualLogicBlock("TextField", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription
    (
        @"GUI.TextField()

Input parameters:
 - position (Rect)
 - text (String)
 - maxLength (Int32)

Output parameters:
 - position (Rect)
 - text (String)
 - maxLength (Int32)
 - result (String)
"
)]
    public class GUITextFieldDo1 : LogicBlock {

        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;

        [Parameter(VariableType.Input, typeof(String), Name = "text")]
        public Variable textIn;

        [Parameter(VariableType.Output, typeof(String), Name = "text")]
        public Variable textOut;

        public Variable maxLengthIn;
        public Variable maxLengthOut;

        [Parameter(VariableType.Output, typeof(string), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In() {

            // maxLengthIn must be a boxed int for the unboxing cast to succeed. With maxLength 4
            // and text "abcd", a typed "e" leaves result at "abcd".
            result.Value = GUI.TextField( (Rect)this.positionIn.Value, (String)this.textIn.Value, (int)this.maxLengthIn.Value );

            positionOut.Value = positionIn.Value;
            textOut.Value = textIn.Value;
            maxLengthOut.Value = maxLengthIn.Value;

            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() {
            return true;
        }
    }

    [VisualLogicBlock("TextField", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription
    (
        @"GUI.TextField()

Input parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)
 - result (String)
"
)]
    public class GUITextFieldDo2 : LogicBlock {

        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;

        [Parameter(VariableType.Input, typeof(String), Name = "text")]
        public Variable textIn;

        [Parameter(VariableType.Output, typeof(String), Name = "text")]
        public Variable textOut;

        public Variable styleIn;
        public Variable styleOut;

        [Parameter(VariableType.Output, typeof(string), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In() {

            // The field is drawn with styleIn, which must be a GUIStyle or null to pass the cast,
            // and it is forwarded unchanged to styleOut after the call.
            result.Value = GUI.TextField( (Rect)this.positionIn.Value, (String)this.textIn.Value, (GUIStyle)this.styleIn.Value );

            positionOut.Value = positionIn.Value;
            textOut.Value = textIn.Value;
            styleOut.Value = styleIn.Value;

            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() {
            return true;
        }
    }

    [VisualLogicBlock("TextField", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription
    (
        @"GUI.TextField()

Input parameters:
 - position (Rect)
 - text (String)
 - maxLength (Int32)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - text (String)
 - maxLength (Int32)
 - style (GUIStyle)
 - result (String)
"
)]
    public class GUITextFieldDo3 : LogicBlock {

        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;

        [Parameter(VariableType.Input, typeof(String), Name = "text")]
        public Variable textIn;

        [Parameter(VariableType.Output, typeof(String), Name = "text")]
        public Variable textOut;

        public Variable maxLengthIn;
        public Variable maxLengthOut;

        public Variable styleIn;
        public Variable styleOut;

        [Parameter(VariableType.Output, typeof(string), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In() {

            // Arguments go in the order text, maxLength, style, so the length limit and the style
            // apply together to one field.
            result.Value = GUI.TextField( (Rect)this.positionIn.Value, (String)this.textIn.Value, (int)this.maxLengthIn.Value, (GUIStyle)this.styleIn.Value );

            positionOut.Value = positionIn.Value;
            textOut.Value = textIn.Value;
            maxLengthOut.Value = maxLengthIn.Value;
            styleOut.Value = styleIn.Value;

            // Outputs are already set at this point, so blocks reached through either trigger call
            // see both the old text and the new result.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() {
            return true;
        }
    }
}
