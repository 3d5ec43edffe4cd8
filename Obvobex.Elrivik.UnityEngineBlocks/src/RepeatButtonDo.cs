/*
 * Wraps Unity's GUI.RepeatButton in six visual logic blocks that cover string, Texture and
 * GUIContent labels, each with and without a GUIStyle. Each block registers TRUE and FALSE
 * triggers. Its entry trigger In draws the button, stores the returned flag in the result output
 * variable and copies every input to its output. It then fires the no-argument trigger when the
 * flag is true, or the FALSE trigger otherwise. RepeatButton reports true on every pass while the
 * button is held, so a held button sends control down the first branch repeatedly rather than
 * once.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("RepeatButton", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription
    (
        @"GUI.RepeatButton()

Input parameters:
 - position (Rect)
 - text (String)

Output parameters:
 - position (Rect)
 - text (String)
 - result (Boolean)
"
)]
    public class GUIRepeatButtonDo : LogicBlock {

        /// <summary>
        /// Must hold a boxed Rect: null makes the unboxing cast in In throw NullReferenceException
        /// before anything is drawn.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;

        [Parameter(VariableType.Input, typeof(String), Name = "text")]
        public Variable textIn;

        [Parameter(VariableType.Output, typeof(String), Name = "text")]
        public Variable textOut;

        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        /// <summary>
        /// Exactly one of these two triggers fires per call to In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In() {

            // GUI.RepeatButton returns true on each GUI pass while the user holds the mouse down
            // on it. For example, holding it across 30 passes takes the first branch 30 times,
            // where GUI.Button would report a single click.
            result.Value = GUI.RepeatButton( (Rect)this.positionIn.Value, (String)this.textIn.Value );

            // The pass-through outputs are set before either trigger fires, so downstream blocks
            // see them on both branches.
            positionOut.Value = positionIn.Value;
            textOut.Value = textIn.Value;

            // Reads back the flag just stored in result. The true case uses the default trigger,
            // and FALSE is fired by name.
            if ( (bool)result.Value )
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }

    /// <summary>
    /// Texture label. A null image passes the reference cast unchanged, while an object of another
    /// type throws InvalidCastException.
    /// </summary>
    [VisualLogicBlock("RepeatButton", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription
    (
        @"GUI.RepeatButton()

Input parameters:
 - position (Rect)
 - image (Texture)

Output parameters:
 - position (Rect)
 - image (Texture)
 - result (Boolean)
"
)]
    public class GUIRepeatButtonDo1 : LogicBlock {

        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;

        public Variable imageIn;
        public Variable imageOut;

        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In() {

            // The same hold-to-repeat behaviour applies to this image overload: every pass while
            // pressed yields true.
            result.Value = GUI.RepeatButton( (Rect)this.positionIn.Value, (Texture)this.imageIn.Value );

            positionOut.Value = positionIn.Value;
            imageOut.Value = imageIn.Value;

            if ( (bool)result.Value )
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }

    /// <summary>
    /// GUIContent label, which carries text and image together in one object.
    /// </summary>
    [VisualLogicBlock("RepeatButton", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription
    (
        @"GUI.RepeatButton()

Input parameters:
 - position (Rect)
 - content (GUIContent)

Output parameters:
 - position (Rect)
 - content (GUIContent)
 - result (Boolean)
"
)]
    public class GUIRepeatButtonDo2 : LogicBlock {

        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;

        public Variable contentIn;
        public Variable contentOut;

        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In() {

            result.Value = GUI.RepeatButton( (Rect)this.positionIn.Value, (GUIContent)this.contentIn.Value );

            positionOut.Value = positionIn.Value;
            contentOut.Value = contentIn.Value;

            if ( (bool)result.Value )
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }

    /// <summary>
    /// String label drawn with styleIn, which must be a GUIStyle or null to pass the cast.
    /// </summary>
    [VisualLogicBlock("RepeatButton", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription
    (
        @"GUI.RepeatButton()

Input parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)
 - result (Boolean)
"
)]
    public class GUIRepeatButtonDo3 : LogicBlock {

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

        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In() {

            // The style only changes how the button is drawn; the returned flag still follows the
            // press-and-hold rule.
            result.Value = GUI.RepeatButton( (Rect)this.positionIn.Value, (String)this.textIn.Value, (GUIStyle)this.styleIn.Value );

            positionOut.Value = positionIn.Value;
            textOut.Value = textIn.Value;
            styleOut.Value = styleIn.Value;

            if ( (bool)result.Value )
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }

    /// <summary>
    /// Texture label drawn with styleIn; both the image and the style are forwarded to their
    /// outputs after the call.
    /// </summary>
    [VisualLogicBlock("RepeatButton", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription
    (
        @"GUI.RepeatButton()

Input parameters:
 - position (Rect)
 - image (Texture)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - image (Texture)
 - style (GUIStyle)
 - result (Boolean)
"
)]
    public class GUIRepeatButtonDo4 : LogicBlock {

        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;

        public Variable imageIn;
        public Variable imageOut;

        public Variable styleIn;
        public Variable styleOut;

        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In() {

            result.Value = GUI.RepeatButton( (Rect)this.positionIn.Value, (Texture)this.imageIn.Value, (GUIStyle)this.styleIn.Value );

            positionOut.Value = positionIn.Value;
            imageOut.Value = imageIn.Value;
            styleOut.Value = styleIn.Value;

            if ( (bool)result.Value )
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }

    /// <summary>
    /// GUIContent label drawn with styleIn; content and style pass through unchanged to contentOut
    /// and styleOut.
    /// </summary>
    [VisualLogicBlock("RepeatButton", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription
    (
        @"GUI.RepeatButton()

Input parameters:
 - position (Rect)
 - content (GUIContent)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - content (GUIContent)
 - style (GUIStyle)
 - result (Boolean)
"
)]
    public class GUIRepeatButtonDo5 : LogicBlock {

        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;

        public Variable contentIn;
        public Variable contentOut;

        public Variable styleIn;
        public Variable styleOut;

        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In() {

            // All three inputs are cast before the call, so a wrongly typed value in any of them
            // throws before the button is drawn or any output is set.
            result.Value = GUI.RepeatButton( (Rect)this.positionIn.Value, (GUIContent)this.contentIn.Value, (GUIStyle)this.styleIn.Value );

            positionOut.Value = positionIn.Value;
            contentOut.Value = contentIn.Value;
            styleOut.Value = styleIn.Value;

            if ( (bool)result.Value )
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }
}
