/*
 * Wraps Unity's immediate-mode GUI.Button in six visual logic blocks that cover string, Texture
 * and GUIContent labels, some of them drawn with a GUIStyle. When its default data is initialised,
 * each block registers a TRUE and a FALSE output trigger. When its entry trigger In runs, it
 * unboxes its input variables, draws the button, copies each input to the matching output
 * variable, and then fires one of two triggers depending on whether the button was clicked on this
 * GUI pass. The blocks share no state, and each holds its own Variable fields.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// String-label overload. The label comes from contentIn cast to String, so a null label passes
    /// the cast. A null positionIn makes the unboxing cast to Rect throw NullReferenceException,
    /// and a non-Rect value throws InvalidCastException, both before anything is drawn.
    /// </summary>
    [VisualLogicBlock("Button", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription
    (
        @"GUI.Button()

Input parameters:
 - position (Rect)
 - text (String)

Output parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)
 - result (Boolean)
"
)]
    public class GUIButtonDo0 : LogicBlock {

        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;

        [Parameter(VariableType.Input, typeof(String), Name = "content")]
        public Variable contentIn;
        public Variable contentOut;

        /// <summary>
        /// Registers both branch triggers. In fires the no-argument trigger when the button reports
        /// a click and the FALSE trigger otherwise, so exactly one branch runs per call.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In() {

            // GUI.Button draws the button and returns true only on the GUI pass in which it is
            // clicked, so on most passes result is false and the FALSE branch runs.
            bool result = GUI.Button( (Rect)this.positionIn.Value, (String)this.contentIn.Value );

            // The pass-through outputs are set after drawing but before any trigger fires, so
            // blocks reached through either branch already see them.
            positionOut.Value = positionIn.Value;
            contentOut.Value = contentIn.Value;

            // The click flag lives only in this local, so the chosen branch is the only way it
            // leaves the block.
            if ( result )
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }

    /// <summary>
    /// Texture-label overload. The cast to Texture is a reference cast, so a null image reaches
    /// GUI.Button unchanged, while an object of another type throws InvalidCastException.
    /// </summary>
    [VisualLogicBlock("Button", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription
    (
        @"GUI.Button()

Input parameters:
 - position (Rect)
 - image (Texture)

Output parameters:
 - position (Rect)
 - image (Texture)
 - style (GUIStyle)
 - result (Boolean)
"
)]
    public class GUIButtonDo1 : LogicBlock {

        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;

        [Parameter(VariableType.Input, typeof(Texture), Name = "image")]
        public Variable imageIn;

        [Parameter(VariableType.Output, typeof(Texture), Name = "image")]
        public Variable imageOut;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In() {

            bool result = GUI.Button( (Rect)this.positionIn.Value, (Texture)this.imageIn.Value );

            positionOut.Value = positionIn.Value;
            imageOut.Value = imageIn.Value;

            if ( result )
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }

    /// <summary>
    /// GUIContent overload, so the button's text and image both come from the one GUIContent object
    /// in contentIn.
    /// </summary>
    [VisualLogicBlock("Button", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription
    (
        @"GUI.Button()

Input parameters:
 - position (Rect)
 - content (GUIContent)

Output parameters:
 - position (Rect)
 - content (GUIContent)
 - style (GUIStyle)
 - result (Boolean)
"
)]
    public class GUIButtonDo2 : LogicBlock {

        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;

        [Parameter(VariableType.Input, typeof(GUIContent), Name = "content")]
        public Variable contentIn;
        public Variable contentOut;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In() {

            bool result = GUI.Button( (Rect)this.positionIn.Value, (GUIContent)this.contentIn.Value );

            positionOut.Value = positionIn.Value;
            contentOut.Value = contentIn.Value;

            if ( result )
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }

    /// <summary>
    /// GUIContent with GUIStyle overload. The button is drawn with styleIn, which must be a
    /// GUIStyle or null to pass the cast, and it is forwarded unchanged to styleOut afterwards.
    /// </summary>
    [VisualLogicBlock("Button", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription
    (
        @"GUI.Button()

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
    public class GUIButtonDo3 : LogicBlock {

        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;

        [Parameter(VariableType.Input, typeof(GUIContent), Name = "content")]
        public Variable contentIn;
        public Variable contentOut;

        [Parameter(VariableType.Input, typeof(GUIStyle), Name = "style")]
        public Variable styleIn;
        public Variable styleOut;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In() {

            bool result = GUI.Button( (Rect)this.positionIn.Value, (GUIContent)this.contentIn.Value, (GUIStyle)this.styleIn.Value );

            positionOut.Value = positionIn.Value;
            contentOut.Value = contentIn.Value;
            styleOut.Value = styleIn.Value;

            if ( result )
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }

    /// <summary>
    /// String label drawn with a GUIStyle. A null text passes the String cast, and styleIn is
    /// forwarded to styleOut after the call.
    /// </summary>
    [VisualLogicBlock("Button", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription
    (
        @"GUI.Button()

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
    public class GUIButtonDo4 : LogicBlock {

        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;

        [Parameter(VariableType.Input, typeof(String), Name = "text")]
        public Variable textIn;

        [Parameter(VariableType.Output, typeof(String), Name = "text")]
        public Variable textOut;

        [Parameter(VariableType.Input, typeof(GUIStyle), Name = "style")]
        public Variable styleIn;
        public Variable styleOut;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In() {

            bool result = GUI.Button( (Rect)this.positionIn.Value, (String)this.textIn.Value, (GUIStyle)this.styleIn.Value );

            positionOut.Value = positionIn.Value;
            textOut.Value = textIn.Value;
            styleOut.Value = styleIn.Value;

            if ( result )
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }

    /// <summary>
    /// Calls the same GUI.Button overload as GUIButtonDo3, but keeps the click flag in the result
    /// output variable instead of a local.
    /// </summary>
    [VisualLogicBlock("Button", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription
    (
        @"GUI.Button()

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
    public class GUIButtonDo5 : LogicBlock {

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

            // Storing into result first lets the branch below read the flag back through the
            // variable, and lets downstream blocks read result after either trigger fires.
            result.Value = GUI.Button( (Rect)this.positionIn.Value, (GUIContent)this.contentIn.Value, (GUIStyle)this.styleIn.Value );

            positionOut.Value = positionIn.Value;
            contentOut.Value = contentIn.Value;
            styleOut.Value = styleIn.Value;

            // Unboxes the bool just stored. The true case uses the default trigger, and the false
            // case fires FALSE by name.
            if ( (bool)result.Value )
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }
}
