/*
 * Wraps Unity's immediate-mode GUI.Toggle, GUI.Toolbar and GUI.SelectionGrid overloads as visual
 * logic blocks, with one class per overload. Each block's entry trigger In casts its input
 * variables to the overload's parameter types and calls the GUI method. It writes the return value
 * to result, then copies every input to its matching output before firing any trigger, so linked
 * blocks read values from the current call. The toggle blocks branch on the returned bool between
 * a parameterless trigger and the one named FALSE. The toolbar and selection-grid blocks fire the
 * default trigger and then their custom triggers. Output triggers are registered in
 * OnInitializeDefaultData, separately from the work done in In.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
        /// <summary>
        /// Exposes the GUI.Toggle overload taking position, value, content and style; the
        /// description string lists the ports as the graph author sees them, and these match the
        /// fields below.
        /// </summary>
        [VisualLogicBlockDescription("GUI.Toggle()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - value (Boolean)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - value (Boolean)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n - result (Boolean)\r\n")]
        [VisualLogicBlock("Toggle", "UnityEngine/GUI", ParentName = "GUI Do")]
        public class GUIToggleDo5 : LogicBlock
        {
            /// <summary>
            /// Screen rectangle of the control; In casts it to Rect, so the variable must hold a
            /// Rect when the trigger fires.
            /// </summary>
            [Parameter(VariableType.In, typeof(Rect), Name = "position")]
            public Variable positionIn;

            [Parameter(VariableType.Out, typeof(Rect), Name = "position")]
            public Variable positionOut;

            /// <summary>
            /// State fed into the toggle; GUI.Toggle returns the state after this frame's input,
            /// and that state lands in result, not in valueOut.
            /// </summary>
            public Variable valueIn;
            public Variable valueOut;

            public Variable contentIn;
            public Variable contentOut;

            public Variable styleIn;
            public Variable styleOut;
            /// <summary>
            /// Receives the bool returned by GUI.Toggle; In reads it back to choose a trigger, so
            /// it must be written before the branch.
            /// </summary>
            [Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
            public Variable result;

            /// <summary>
            /// Registers the two branch outputs; In fires FALSE by name, so that string must stay
            /// in step with the one registered here.
            /// </summary>
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("TRUE");
                RegisterOutputTrigger("FALSE");
            }

            #region Triggers
            [EntryTrigger()]
            public void In()
            {
                // Unity's GUI calls are meant to run during an OnGUI pass; this call draws the
                // toggle and returns its state after any click. Example: valueIn holds false and
                // the user clicks, so result becomes true.
                result.Value = GUI.Toggle((Rect) positionIn.Value, (Boolean) valueIn.Value, (GUIContent) contentIn.Value, (GUIStyle) styleIn.Value);

                // Outputs mirror the inputs, not the result: in the click example valueOut still
                // holds false while result holds true, so downstream logic that wants the new
                // state must read result.
                positionOut.Value = positionIn.Value;
                valueOut.Value = valueIn.Value;
                contentOut.Value = contentIn.Value;
                styleOut.Value = styleIn.Value;
                // Branches on the result written above; all outputs are already set, so both paths
                // see the same output values.
                if ((bool)result.Value)
                {
                    // The true path uses the parameterless ActivateTrigger, while the false path
                    // names its trigger explicitly.
                    ActivateTrigger();
                }
                else
                {
                    // Reached whenever GUI.Toggle returned false, whether or not the user clicked
                    // this frame.
                    ActivateTrigger("FALSE");
                }    
            }
            #endregion
        }
        /// <summary>
        /// Same flow as GUIToggleDo5 with an extra id input, forwarded to the GUI.Toggle overload
        /// that takes an Int32 as its second parameter.
        /// </summary>
        [VisualLogicBlockDescription("GUI.Toggle()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - id (Int32)\r\n - value (Boolean)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - id (Int32)\r\n - value (Boolean)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n - result (Boolean)\r\n")]
        [VisualLogicBlock("Toggle", "UnityEngine/GUI", ParentName = "GUI Do")]
        public class GUIToggleDo6 : LogicBlock
        {
            [Parameter(VariableType.In, typeof(Rect), Name = "position")]
            public Variable positionIn;

            [Parameter(VariableType.Out, typeof(Rect), Name = "position")]
            public Variable positionOut;

            /// <summary>
            /// Cast to Int32 in In; it is passed straight to GUI.Toggle and echoed to idOut
            /// unchanged.
            /// </summary>
            public Variable idIn;
            public Variable idOut;

            public Variable valueIn;
            public Variable valueOut;

            public Variable contentIn;
            public Variable contentOut;

            public Variable styleIn;
            public Variable styleOut;
            [Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
            public Variable result;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("TRUE");
                RegisterOutputTrigger("FALSE");
            }

            #region Triggers
            [EntryTrigger()]
            public void In()
            {
                // Arguments must follow the overload's order: position, id, value, content, style;
                // each input must hold the type it is cast to.
                result.Value = GUI.Toggle((Rect) positionIn.Value, (Int32) idIn.Value, (Boolean) valueIn.Value, (GUIContent) contentIn.Value, (GUIStyle) styleIn.Value);

                positionOut.Value = positionIn.Value;
                // idOut receives the input id as given; nothing in In alters it.
                idOut.Value = idIn.Value;
                valueOut.Value = valueIn.Value;
                contentOut.Value = contentIn.Value;
                styleOut.Value = styleIn.Value;
                // Reads the bool just stored in result. Example: valueIn true and a click this
                // frame gives false, so the FALSE trigger fires.
                if ((bool)result.Value)
                {
                    ActivateTrigger();
                }
                else
                {
                    // The false branch, named the same as the registered output in
                    // OnInitializeDefaultData.
                    ActivateTrigger("FALSE");
                }    
            }
            #endregion
        }
        /// <summary>
        /// Wraps GUI.Toolbar with string labels; it returns the index of the selected button
        /// instead of a bool, so there is no branch, only one registered Exit output plus custom
        /// triggers.
        /// </summary>
        [VisualLogicBlockDescription("GUI.Toolbar()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - texts (String[])\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - texts (String[])\r\n - result (Int32)\r\n")]
        [VisualLogicBlock("Toolbar", "UnityEngine/GUI", ParentName = "GUI Do")]
        public class GUIToolbarDo : LogicBlock
        {
            [Parameter(VariableType.In, typeof(Rect), Name = "position")]
            public Variable positionIn;

            [Parameter(VariableType.Out, typeof(Rect), Name = "position")]
            public Variable positionOut;

            /// <summary>
            /// Index of the button drawn as selected; GUI.Toolbar returns the index after any click
            /// this frame, which goes to result.
            /// </summary>
            public Variable selectedIn;
            public Variable selectedOut;

            /// <summary>
            /// One label per button; the array's length sets how many buttons are drawn.
            /// </summary>
            public Variable textsIn;
            public Variable textsOut;
            [Parameter(VariableType.Out, typeof(Int32), Name = "result")]
            public Variable result;

            public override void OnInitializeDefaultData()
            {
                // Only Exit is registered here; In also calls ActivateCustomTriggers, which this
                // class opts into by returning true from GetUseCustomTriggers.
                RegisterOutputTrigger("Exit");
            }

            #region Triggers
            [EntryTrigger()]
            public void In()
            {
                // Example: selected 0, texts A, B and C, and a click on B gives result 1;
                // selectedOut below still holds 0, because it copies the input.
                result.Value = GUI.Toolbar((Rect) positionIn.Value, (Int32) selectedIn.Value, (String[]) textsIn.Value);

                positionOut.Value = positionIn.Value;
                selectedOut.Value = selectedIn.Value;
                textsOut.Value = textsIn.Value;
                // The default trigger fires first, then the custom triggers, both after result and
                // every output are written.
                ActivateTrigger();
                ActivateCustomTriggers();
            }
            #endregion
            /// <summary>
            /// Returning true opts this block into custom triggers, matching the
            /// ActivateCustomTriggers call in In.
            /// </summary>
            public override bool GetUseCustomTriggers()
            {
                return true;
            }
        }
        /// <summary>
        /// Toolbar overload with one Texture per button; the flow matches GUIToolbarDo, and only
        /// the third input's type differs.
        /// </summary>
        [VisualLogicBlock("Toolbar", "UnityEngine/GUI", ParentName = "GUI Do")]
        [VisualLogicBlockDescription("GUI.Toolbar()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - images (Texture[])\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - images (Texture[])\r\n - result (Int32)\r\n")]
        public class GUIToolbarDo1 : LogicBlock
        {
            [Parameter(VariableType.In, typeof(Rect), Name = "position")]
            public Variable positionIn;

            [Parameter(VariableType.Out, typeof(Rect), Name = "position")]
            public Variable positionOut;

            public Variable selectedIn;
            public Variable selectedOut;

            /// <summary>
            /// Cast to Texture[] in In; each image becomes one button, and the array length sets
            /// the button count.
            /// </summary>
            public Variable imagesIn;
            public Variable imagesOut;
            [Parameter(VariableType.Out, typeof(Int32), Name = "result")]
            public Variable result;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }

            #region Triggers
            [EntryTrigger()]
            public void In()
            {
                // result is the index into imagesIn of the button selected after this frame's
                // input.
                result.Value = GUI.Toolbar((Rect) positionIn.Value, (Int32) selectedIn.Value, (Texture[]) imagesIn.Value);

                positionOut.Value = positionIn.Value;
                selectedOut.Value = selectedIn.Value;
                imagesOut.Value = imagesIn.Value;
                // Same trigger order as the other toolbar blocks: default trigger, then custom
                // triggers.
                ActivateTrigger();
                ActivateCustomTriggers();
            }
            #endregion
            public override bool GetUseCustomTriggers()
            {
                return true;
            }
        }
        /// <summary>
        /// Toolbar overload taking GUIContent per button, so each button can carry its own text,
        /// image and tooltip; the rest of the flow matches GUIToolbarDo.
        /// </summary>
        [VisualLogicBlock("Toolbar", "UnityEngine/GUI", ParentName = "GUI Do")]
        [VisualLogicBlockDescription("GUI.Toolbar()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - content (GUIContent[])\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - content (GUIContent[])\r\n - result (Int32)\r\n")]
        public class GUIToolbarDo2 : LogicBlock
        {
            [Parameter(VariableType.In, typeof(Rect), Name = "position")]
            public Variable positionIn;

            [Parameter(VariableType.Out, typeof(Rect), Name = "position")]
            public Variable positionOut;

            public Variable selectedIn;
            public Variable selectedOut;

            /// <summary>
            /// Cast to GUIContent[]; its length sets the button count, and the returned index
            /// refers to this array.
            /// </summary>
            public Variable contentIn;
            public Variable contentOut;
            [Parameter(VariableType.Out, typeof(Int32), Name = "result")]
            public Variable result;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }

            #region Triggers
            [EntryTrigger()]
            public void In()
            {
                // Example: selected 2 with three contents and no click this frame gives result 2,
                // equal to the input.
                result.Value = GUI.Toolbar((Rect) positionIn.Value, (Int32) selectedIn.Value, (GUIContent[]) contentIn.Value);

                positionOut.Value = positionIn.Value;
                selectedOut.Value = selectedIn.Value;
                contentOut.Value = contentIn.Value;
                ActivateTrigger();
                ActivateCustomTriggers();
            }
            #endregion
            public override bool GetUseCustomTriggers()
            {
                return true;
            }
        }
        /// <summary>
        /// Toolbar overload with string labels and a GUIStyle applied when drawing the buttons; it
        /// adds a style input and output to GUIToolbarDo's ports.
        /// </summary>
        [VisualLogicBlockDescription("GUI.Toolbar()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - texts (String[])\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - texts (String[])\r\n - style (GUIStyle)\r\n - result (Int32)\r\n")]
        [VisualLogicBlock("Toolbar", "UnityEngine/GUI", ParentName = "GUI Do")]
        public class GUIToolbarDo3 : LogicBlock
        {
            [Parameter(VariableType.In, typeof(Rect), Name = "position")]
            public Variable positionIn;

            [Parameter(VariableType.Out, typeof(Rect), Name = "position")]
            public Variable positionOut;

            public Variable selectedIn;
            public Variable selectedOut;

            public Variable textsIn;
            public Variable textsOut;

            /// <summary>
            /// Style passed as the last argument of GUI.Toolbar; In casts it to GUIStyle, and
            /// styleOut receives the same value.
            /// </summary>
            public Variable styleIn;
            public Variable styleOut;
            [Parameter(VariableType.Out, typeof(Int32), Name = "result")]
            public Variable result;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }

            #region Triggers
            [EntryTrigger()]
            public void In()
            {
                // Argument order is position, selected, texts, style; each input must hold the
                // type named in its cast.
                result.Value = GUI.Toolbar((Rect) positionIn.Value, (Int32) selectedIn.Value, (String[]) textsIn.Value, (GUIStyle) styleIn.Value);

                positionOut.Value = positionIn.Value;
                selectedOut.Value = selectedIn.Value;
                textsOut.Value = textsIn.Value;
                styleOut.Value = styleIn.Value;
                // Triggers fire only after styleOut and the other outputs are set, so linked
                // blocks can read them at once.
                ActivateTrigger();
                ActivateCustomTriggers();
            }
            #endregion
            public override bool GetUseCustomTriggers()
            {
                return true;
            }
        }
        /// <summary>
        /// Toolbar overload with Texture buttons and a GUIStyle; it pairs GUIToolbarDo1's images
        /// with a style input.
        /// </summary>
        [VisualLogicBlock("Toolbar", "UnityEngine/GUI", ParentName = "GUI Do")]
        [VisualLogicBlockDescription("GUI.Toolbar()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - images (Texture[])\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - images (Texture[])\r\n - style (GUIStyle)\r\n - result (Int32)\r\n")]
        public class GUIToolbarDo4 : LogicBlock
        {
            [Parameter(VariableType.In, typeof(Rect), Name = "position")]
            public Variable positionIn;

            [Parameter(VariableType.Out, typeof(Rect), Name = "position")]
            public Variable positionOut;

            public Variable selectedIn;
            public Variable selectedOut;

            /// <summary>
            /// One image per button, cast to Texture[] in In.
            /// </summary>
            public Variable imagesIn;
            public Variable imagesOut;

            public Variable styleIn;
            public Variable styleOut;
            [Parameter(VariableType.Out, typeof(Int32), Name = "result")]
            public Variable result;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }

            #region Triggers
            [EntryTrigger()]
            public void In()
            {
                // result receives the selected index into imagesIn after this frame's input.
                result.Value = GUI.Toolbar((Rect) positionIn.Value, (Int32) selectedIn.Value, (Texture[]) imagesIn.Value, (GUIStyle) styleIn.Value);

                positionOut.Value = positionIn.Value;
                selectedOut.Value = selectedIn.Value;
                imagesOut.Value = imagesIn.Value;
                styleOut.Value = styleIn.Value;
                ActivateTrigger();
                ActivateCustomTriggers();
            }
            #endregion
            /// <summary>
            /// Enables the ActivateCustomTriggers call made at the end of In.
            /// </summary>
            public override bool GetUseCustomTriggers()
            {
                return true;
            }
        }
        /// <summary>
        /// Toolbar overload with GUIContent buttons and a GUIStyle; its content ports are named
        /// contents, unlike GUIToolbarDo2, which uses content.
        /// </summary>
        [VisualLogicBlockDescription("GUI.Toolbar()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - contents (GUIContent[])\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - contents (GUIContent[])\r\n - style (GUIStyle)\r\n - result (Int32)\r\n")]
        [VisualLogicBlock("Toolbar", "UnityEngine/GUI", ParentName = "GUI Do")]
        public class GUIToolbarDo5 : LogicBlock
        {
            [Parameter(VariableType.In, typeof(Rect), Name = "position")]
            public Variable positionIn;

            [Parameter(VariableType.Out, typeof(Rect), Name = "position")]
            public Variable positionOut;

            public Variable selectedIn;
            public Variable selectedOut;

            /// <summary>
            /// Cast to GUIContent[]; the returned index refers to a position in this array.
            /// </summary>
            public Variable contentsIn;
            public Variable contentsOut;

            public Variable styleIn;
            public Variable styleOut;
            [Parameter(VariableType.Out, typeof(Int32), Name = "result")]
            public Variable result;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }

            #region Triggers
            [EntryTrigger()]
            public void In()
            {
                // Arguments are position, selected, contents and style, in the overload's order.
                result.Value = GUI.Toolbar((Rect) positionIn.Value, (Int32) selectedIn.Value, (GUIContent[]) contentsIn.Value, (GUIStyle) styleIn.Value);

                positionOut.Value = positionIn.Value;
                selectedOut.Value = selectedIn.Value;
                contentsOut.Value = contentsIn.Value;
                styleOut.Value = styleIn.Value;
                ActivateTrigger();
                // Custom triggers fire after the default trigger, with result already set.
                ActivateCustomTriggers();
            }
            #endregion
            public override bool GetUseCustomTriggers()
            {
                return true;
            }
        }
        /// <summary>
        /// Wraps GUI.SelectionGrid, which lays its buttons out in rows of xCount and returns the
        /// selected index, so like the toolbar blocks it has one Exit output plus custom triggers.
        /// </summary>
        [VisualLogicBlockDescription("GUI.SelectionGrid()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - texts (String[])\r\n - xCount (Int32)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - texts (String[])\r\n - xCount (Int32)\r\n - result (Int32)\r\n")]
        [VisualLogicBlock("SelectionGrid", "UnityEngine/GUI", ParentName = "GUI Do")]
        public class GUISelectionGridDo : LogicBlock
        {
            [Parameter(VariableType.In, typeof(Rect), Name = "position")]
            public Variable positionIn;

            [Parameter(VariableType.Out, typeof(Rect), Name = "position")]
            public Variable positionOut;

            public Variable selectedIn;
            public Variable selectedOut;

            public Variable textsIn;
            public Variable textsOut;

            /// <summary>
            /// Buttons per row. Example: five texts with xCount 2 are laid out in rows of 2, 2 and
            /// 1.
            /// </summary>
            public Variable xCountIn;
            public Variable xCountOut;
            [Parameter(VariableType.Out, typeof(Int32), Name = "result")]
            public Variable result;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }

            #region Triggers
            [EntryTrigger()]
            public void In()
            {
                // Example: selected 3 of five labels with xCount 2, and a click on the first
                // button of the second row, which is index 2, gives result 2 while selectedOut
                // stays 3.
                result.Value = GUI.SelectionGrid((Rect) positionIn.Value, (Int32) selectedIn.Value, (String[]) textsIn.Value, (Int32) xCountIn.Value);

                positionOut.Value = positionIn.Value;
                selectedOut.Value = selectedIn.Value;
                textsOut.Value = textsIn.Value;
                // xCountOut echoes the layout input so later blocks can reuse the same grid width.
                xCountOut.Value = xCountIn.Value;
                ActivateTrigger();
                ActivateCustomTriggers();
            }
            #endregion
            /// <summary>
            /// Opts into custom triggers, matching the ActivateCustomTriggers call in In.
            /// </summary>
            public override bool GetUseCustomTriggers()
            {
                return true;
            }
        }
        /// <summary>
        /// Selection-grid overload with Texture buttons; the flow matches GUISelectionGridDo, and
        /// only the third input's type differs.
        /// </summary>
        [VisualLogicBlock("SelectionGrid", "UnityEngine/GUI", ParentName = "GUI Do")]
        [VisualLogicBlockDescription("GUI.SelectionGrid()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - images (Texture[])\r\n - xCount (Int32)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - images (Texture[])\r\n - xCount (Int32)\r\n - result (Int32)\r\n")]
        public class GUISelectionGridDo1 : LogicBlock
        {
            [Parameter(VariableType.In, typeof(Rect), Name = "position")]
            public Variable positionIn;

            [Parameter(VariableType.Out, typeof(Rect), Name = "position")]
            public Variable positionOut;

            public Variable selectedIn;
            public Variable selectedOut;

            /// <summary>
            /// One image per grid cell, cast to Texture[]; the array's length together with xCount
            /// sets the number of rows.
            /// </summary>
            public Variable imagesIn;
            public Variable imagesOut;

            public Variable xCountIn;
            public Variable xCountOut;
            [Parameter(VariableType.Out, typeof(Int32), Name = "result")]
            public Variable result;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }

            #region Triggers
            [EntryTrigger()]
            public void In()
            {
                // result is the index into imagesIn, counted row by row, of the cell selected
                // after this frame's input.
                result.Value = GUI.SelectionGrid((Rect) positionIn.Value, (Int32) selectedIn.Value, (Texture[]) imagesIn.Value, (Int32) xCountIn.Value);

                positionOut.Value = positionIn.Value;
                selectedOut.Value = selectedIn.Value;
                imagesOut.Value = imagesIn.Value;
                xCountOut.Value = xCountIn.Value;
                ActivateTrigger();
                ActivateCustomTriggers();
            }
            #endregion
            public override bool GetUseCustomTriggers()
            {
                return true;
            }
        }
        /// <summary>
        /// Selection-grid overload taking GUIContent per cell, so each cell can carry text, an
        /// image and a tooltip.
        /// </summary>
        [VisualLogicBlock("SelectionGrid", "UnityEngine/GUI", ParentName = "GUI Do")]
        [VisualLogicBlockDescription("GUI.SelectionGrid()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - content (GUIContent[])\r\n - xCount (Int32)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - content (GUIContent[])\r\n - xCount (Int32)\r\n - result (Int32)\r\n")]
        public class GUISelectionGridDo2 : LogicBlock
        {
            [Parameter(VariableType.In, typeof(Rect), Name = "position")]
            public Variable positionIn;

            [Parameter(VariableType.Out, typeof(Rect), Name = "position")]
            public Variable positionOut;

            public Variable selectedIn;
            public Variable selectedOut;

            /// <summary>
            /// Cast to GUIContent[] in In; the returned index refers to this array.
            /// </summary>
            public Variable contentIn;
            public Variable contentOut;

            public Variable xCountIn;
            public Variable xCountOut;
            [Parameter(VariableType.Out, typeof(Int32), Name = "result")]
            public Variable result;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }

            #region Triggers
            [EntryTrigger()]
            public void In()
            {
                // Example: three contents with xCount 3 form a single row, and a click on the last
                // cell gives result 2.
                result.Value = GUI.SelectionGrid((Rect) positionIn.Value, (Int32) selectedIn.Value, (GUIContent[]) contentIn.Value, (Int32) xCountIn.Value);

                positionOut.Value = positionIn.Value;
                selectedOut.Value = selectedIn.Value;
                contentOut.Value = contentIn.Value;
                xCountOut.Value = xCountIn.Value;
                ActivateTrigger();
                ActivateCustomTriggers();
            }
            #endregion
            /// <summary>
            /// Custom triggers are enabled here in the same way as in the other grid blocks.
            /// </summary>
            public override bool GetUseCustomTriggers()
            {
                return true;
            }
        }
        /// <summary>
        /// Selection-grid overload with string labels, a row width and a GUIStyle; it adds style
        /// ports to GUISelectionGridDo's inputs and outputs.
        /// </summary>
        [VisualLogicBlockDescription("GUI.SelectionGrid()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - texts (String[])\r\n - xCount (Int32)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - texts (String[])\r\n - xCount (Int32)\r\n - style (GUIStyle)\r\n - result (Int32)\r\n")]
        [VisualLogicBlock("SelectionGrid", "UnityEngine/GUI", ParentName = "GUI Do")]
        public class GUISelectionGridDo3 : LogicBlock
        {
            [Parameter(VariableType.In, typeof(Rect), Name = "position")]
            public Variable positionIn;

            [Parameter(VariableType.Out, typeof(Rect), Name = "position")]
            public Variable positionOut;

            public Variable selectedIn;
            public Variable selectedOut;

            public Variable textsIn;
            public Variable textsOut;

            public Variable xCountIn;
            public Variable xCountOut;

            /// <summary>
            /// Style passed as the last argument of GUI.SelectionGrid, after xCount; cast to
            /// GUIStyle in In.
            /// </summary>
            public Variable styleIn;
            public Variable styleOut;
            [Parameter(VariableType.Out, typeof(Int32), Name = "result")]
            public Variable result;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }

            #region Triggers
            [EntryTrigger()]
            public void In()
            {
                // Argument order is position, selected, texts, xCount, style; each input must hold
                // the type named in its cast.
                result.Value = GUI.SelectionGrid((Rect) positionIn.Value, (Int32) selectedIn.Value, (String[]) textsIn.Value, (Int32) xCountIn.Value, (GUIStyle) styleIn.Value);

                positionOut.Value = positionIn.Value;
                selectedOut.Value = selectedIn.Value;
                textsOut.Value = textsIn.Value;
                xCountOut.Value = xCountIn.Value;
                // styleOut receives the value held by styleIn, the last output set before the
                // triggers fire.
                styleOut.Value = styleIn.Value;
                ActivateTrigger();
                ActivateCustomTriggers();
            }
            #endregion
            /// <summary>
            /// Returning true enables the ActivateCustomTriggers call that ends In.
            /// </summary>
            public override bool GetUseCustomTriggers()
            {
                return true;
            }
        }
    
}
