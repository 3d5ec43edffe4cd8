/*
 * Wraps Unity's GUI.PasswordField in two visual logic blocks: one takes a mask character, and the
 * other also takes a maximum length. Each block registers a single Exit trigger. On its entry
 * trigger In, it draws the field, stores the returned string in result and copies every input
 * unchanged to its output variable. It then fires the no-argument trigger followed by its custom
 * triggers. There is no branch, so every call continues the same way.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("PasswordField", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription
    (
        @"GUI.PasswordField()

Input parameters:
 - position (Rect)
 - password (String)
 - maskChar (Char)

Output parameters:
 - position (Rect)
 - password (String)
 - maskChar (Char)
 - result (String)
"
)]
    public class GUIPasswordFieldDo : LogicBlock {

        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;

        public Variable passwordIn;
        public Variable passwordOut;

        public Variable maskCharIn;
        public Variable maskCharOut;

        [Parameter(VariableType.Output, typeof(String), Name = "result")]
        public Variable result;

        /// <summary>
        /// Only Exit is registered because In never branches; it fires the no-argument trigger on
        /// every call.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In() {

            // GUI.PasswordField shows each character as maskChar and returns the text after any
            // edit made on this pass. For example, password "ab" plus a typed "c" gives result
            // "abc" while passwordOut stays "ab". maskCharIn must hold a boxed char, because
            // unboxing a boxed string or int throws InvalidCastException.
            result.Value = GUI.PasswordField((Rect)this.positionIn.Value, (String)this.passwordIn.Value, (char)this.maskCharIn.Value);

            positionOut.Value = positionIn.Value;
            passwordOut.Value = passwordIn.Value;
            maskCharOut.Value = maskCharIn.Value;

            // The default trigger fires before the custom triggers, so anything wired to it runs
            // first.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        /// <summary>
        /// Always returns true, matching the ActivateCustomTriggers call that In makes after the
        /// default trigger.
        /// </summary>
        public override bool GetUseCustomTriggers() {
            return true;
        }
    }

    [VisualLogicBlock("PasswordField", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription
    (
        @"GUI.PasswordField()

Input parameters:
 - position (Rect)
 - password (String)
 - maskChar (Char)
 - maxLength (Int32)

Output parameters:
 - position (Rect)
 - password (String)
 - maskChar (Char)
 - maxLength (Int32)
 - result (String)
"
)]
    public class GUIPasswordFieldDo1 : LogicBlock {

        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;

        public Variable passwordIn;
        public Variable passwordOut;

        public Variable maskCharIn;
        public Variable maskCharOut;

        public Variable maxLengthIn;
        public Variable maxLengthOut;

        [Parameter(VariableType.Output, typeof(String), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In() {

            // maxLengthIn must hold a boxed int, because a boxed long or other numeric type fails
            // the unboxing cast. With maxLength 3 and password "abc", a further typed character
            // leaves result at "abc".
            result.Value = GUI.PasswordField( (Rect)this.positionIn.Value, (String)this.passwordIn.Value, (char)this.maskCharIn.Value, (int)this.maxLengthIn.Value );

            positionOut.Value = positionIn.Value;
            passwordOut.Value = passwordIn.Value;
            maskCharOut.Value = maskCharIn.Value;
            maxLengthOut.Value = maxLengthIn.Value;

            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() {
            return true;
        }
    }
}
