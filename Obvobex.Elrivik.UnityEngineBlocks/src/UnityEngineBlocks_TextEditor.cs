/*
 * Wraps UnityEngine.TextEditor as logic blocks: one block creates an instance, and each of the
 * others runs one method on an instance supplied through TextEditorIn. Most action blocks register
 * Exit and Error triggers. A missing or wrongly typed instance makes them write a fixed message
 * and fire Error. Otherwise they call the method, put the same instance into result and fire the
 * unnamed trigger. Cut and Paste instead register TRUE and FALSE, store the method's boolean in
 * result and branch on it. DrawCursor also passes its text input through unchanged to an output.
 */
#region Using Directives

using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

#endregion // Using Directives

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    #region TextEditorSelectWordRight


    /// <summary>
    /// Filed under the UnityEngine/TextEditor path, and ParentName groups it with the other action
    /// blocks under "TextEditor Do". The description is built from string literals with CRLF breaks
    /// and lists the instance as the only input.
    /// </summary>
    [VisualLogicBlock("SelectWordRight", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.SelectWordRight()" + 
                                 "\r\n\r\nInput parameters:" + 
									"\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorSelectWordRightDo : LogicBlock
    {
        /// <summary>
        /// Holds the editor to act on. Nothing checks the value until In casts it, so any value can
        /// be wired in here.
        /// </summary>
        public Variable TextEditorIn;
        /// <summary>
        /// Written only on the failure path. After a successful run it still holds whatever an
        /// earlier failure left in it.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// On success it receives the same TextEditor that came in, so a following block can keep
        /// working with the updated selection.
        /// </summary>
        public Variable result;


        /// <summary>
        /// Registers the two outgoing triggers. In fires "Error" by name and uses the unnamed
        /// ActivateTrigger call on success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");    
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast yields null both when nothing is connected and when the value is of
            // another type, so both cases take the Error path with the same message.
            var textEditor = TextEditorIn.Value as TextEditor;
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                // Returning here stops the method call and the success trigger from running after
                // Error has fired.
                base.ActivateTrigger("Error");
                return;
            }
			 

			// Changes the selection inside the instance itself. The block keeps no state, so a
			// repeated entry acts on whatever selection the instance holds by then.
			textEditor.SelectWordRight(); 
			
			// result is set before the trigger fires, so blocks reached from that trigger can
			// already read it.
			result.Value = textEditor;
			base.ActivateTrigger();
        }        
    }

    #endregion // TextEditorSelectWordRight

    #region TextEditorSelectWordLeft


    /// <summary>
    /// Same wiring as SelectWordRight, and only the TextEditor method called in In differs. A
    /// change to the shared pattern has to be repeated by hand in each action block.
    /// </summary>
    [VisualLogicBlock("SelectWordLeft", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.SelectWordLeft()" + 
                                 "\r\n\r\nInput parameters:" + 
									"\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorSelectWordLeftDo : LogicBlock
    {
        public Variable TextEditorIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");    
        }

        [EntryTrigger]
        public void In()
        {
            var textEditor = TextEditorIn.Value as TextEditor;
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
			 

			// Runs only after the null check has passed, so the instance is known to be a
			// TextEditor here.
			textEditor.SelectWordLeft(); 
			
			result.Value = textEditor;
			base.ActivateTrigger();
        }        
    }

    #endregion // TextEditorSelectWordLeft

    #region TextEditorExpandSelectGraphicalLineStart


    [VisualLogicBlock("ExpandSelectGraphicalLineStart", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.ExpandSelectGraphicalLineStart()" + 
                                 "\r\n\r\nInput parameters:" + 
									"\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorExpandSelectGraphicalLineStartDo : LogicBlock
    {
        public Variable TextEditorIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");    
        }

        [EntryTrigger]
        public void In()
        {
            // As in every action block, a null input and a non-TextEditor input are not told
            // apart; both give the same error text.
            var textEditor = TextEditorIn.Value as TextEditor;
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
			 

			// The instance is changed in place, so TextEditorIn and result refer to the same
			// object afterwards and readers of either see the new selection.
			textEditor.ExpandSelectGraphicalLineStart(); 
			
			result.Value = textEditor;
			base.ActivateTrigger();
        }        
    }

    #endregion // TextEditorExpandSelectGraphicalLineStart

    #region TextEditorExpandSelectGraphicalLineEnd


    [VisualLogicBlock("ExpandSelectGraphicalLineEnd", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.ExpandSelectGraphicalLineEnd()" + 
                                 "\r\n\r\nInput parameters:" + 
									"\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorExpandSelectGraphicalLineEndDo : LogicBlock
    {
        public Variable TextEditorIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");    
        }

        [EntryTrigger]
        public void In()
        {
            var textEditor = TextEditorIn.Value as TextEditor;
            if (textEditor == null)
            {
                // This fixed text is the only failure detail the block reports.
                errorMessage.Value = "TextEditor Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
			 

			// Takes no arguments, so everything it works from is already held in the TextEditor
			// passed in.
			textEditor.ExpandSelectGraphicalLineEnd(); 
			
			result.Value = textEditor;
			base.ActivateTrigger();
        }        
    }

    #endregion // TextEditorExpandSelectGraphicalLineEnd

    #region TextEditorSelectGraphicalLineStart


    [VisualLogicBlock("SelectGraphicalLineStart", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.SelectGraphicalLineStart()" + 
                                 "\r\n\r\nInput parameters:" + 
									"\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorSelectGraphicalLineStartDo : LogicBlock
    {
        public Variable TextEditorIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");    
        }

        [EntryTrigger]
        public void In()
        {
            var textEditor = TextEditorIn.Value as TextEditor;
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
			 

			// If two blocks share one instance, their calls apply in the order the blocks are
			// entered, because each call starts from the state the previous one left.
			textEditor.SelectGraphicalLineStart(); 
			
			result.Value = textEditor;
			base.ActivateTrigger();
        }        
    }

    #endregion // TextEditorSelectGraphicalLineStart

    #region TextEditorSelectGraphicalLineEnd


    [VisualLogicBlock("SelectGraphicalLineEnd", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.SelectGraphicalLineEnd()" + 
                                 "\r\n\r\nInput parameters:" + 
									"\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorSelectGraphicalLineEndDo : LogicBlock
    {
        public Variable TextEditorIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");    
        }

        [EntryTrigger]
        public void In()
        {
            var textEditor = TextEditorIn.Value as TextEditor;
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
			 

			// Runs after the type check, and the result assignment below happens only if this call
			// returns normally.
			textEditor.SelectGraphicalLineEnd(); 
			
			result.Value = textEditor;
			base.ActivateTrigger();
        }        
    }

    #endregion // TextEditorSelectGraphicalLineEnd

    #region TextEditorSelectParagraphForward


    [VisualLogicBlock("SelectParagraphForward", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.SelectParagraphForward()" + 
                                 "\r\n\r\nInput parameters:" + 
									"\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorSelectParagraphForwardDo : LogicBlock
    {
        public Variable TextEditorIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");    
        }

        [EntryTrigger]
        public void In()
        {
            var textEditor = TextEditorIn.Value as TextEditor;
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
			 

			// Works on the instance's own text and cursor; the block adds no input of its own.
			textEditor.SelectParagraphForward(); 
			
			result.Value = textEditor;
			base.ActivateTrigger();
        }        
    }

    #endregion // TextEditorSelectParagraphForward

    #region TextEditorSelectParagraphBackward


    [VisualLogicBlock("SelectParagraphBackward", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.SelectParagraphBackward()" + 
                                 "\r\n\r\nInput parameters:" + 
									"\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorSelectParagraphBackwardDo : LogicBlock
    {
        public Variable TextEditorIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");    
        }

        [EntryTrigger]
        public void In()
        {
            var textEditor = TextEditorIn.Value as TextEditor;
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
			 

			// Same pattern as the forward variant; only the direction encoded in the called method
			// differs.
			textEditor.SelectParagraphBackward(); 
			
			result.Value = textEditor;
			base.ActivateTrigger();
        }        
    }

    #endregion // TextEditorSelectParagraphBackward

    #region TextEditorSelectCurrentWord


    [VisualLogicBlock("SelectCurrentWord", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.SelectCurrentWord()" + 
                                 "\r\n\r\nInput parameters:" + 
									"\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorSelectCurrentWordDo : LogicBlock
    {
        public Variable TextEditorIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");    
        }

        [EntryTrigger]
        public void In()
        {
            var textEditor = TextEditorIn.Value as TextEditor;
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
			 

			// Called with no arguments, so the word acted on is chosen from the instance's current
			// position.
			textEditor.SelectCurrentWord(); 
			
			result.Value = textEditor;
			base.ActivateTrigger();
        }        
    }

    #endregion // TextEditorSelectCurrentWord

    #region TextEditorSelectCurrentParagraph


    [VisualLogicBlock("SelectCurrentParagraph", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.SelectCurrentParagraph()" + 
                                 "\r\n\r\nInput parameters:" + 
									"\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorSelectCurrentParagraphDo : LogicBlock
    {
        public Variable TextEditorIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");    
        }

        [EntryTrigger]
        public void In()
        {
            var textEditor = TextEditorIn.Value as TextEditor;
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
			 

			// As with SelectCurrentWord, the target comes from the instance's current state rather
			// than from a block input.
			textEditor.SelectCurrentParagraph(); 
			
			result.Value = textEditor;
			base.ActivateTrigger();
        }        
    }

    #endregion // TextEditorSelectCurrentParagraph

    #region TextEditorUpdateScrollOffsetIfNeeded


    [VisualLogicBlock("UpdateScrollOffsetIfNeeded", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.UpdateScrollOffsetIfNeeded()" + 
                                 "\r\n\r\nInput parameters:" + 
									"\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorUpdateScrollOffsetIfNeededDo : LogicBlock
    {
        public Variable TextEditorIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");    
        }

        [EntryTrigger]
        public void In()
        {
            var textEditor = TextEditorIn.Value as TextEditor;
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
			 

			// Like every other call in this file, it gets no block input beyond the instance, so
			// whatever it decides from must already be set on the TextEditor.
			textEditor.UpdateScrollOffsetIfNeeded(); 
			
			result.Value = textEditor;
			base.ActivateTrigger();
        }        
    }

    #endregion // TextEditorUpdateScrollOffsetIfNeeded

    #region TextEditorDrawCursor


    /// <summary>
    /// The description lists "text" as both an input and an output, matching the two Variables
    /// declared below.
    /// </summary>
    [VisualLogicBlock("DrawCursor", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.DrawCursor()" + 
                                 "\r\n\r\nInput parameters:" + 
									"\r\n - TextEditor Instance (TextEditor)\r\n" +
									" - text (String)\r\n" +
									"\r\nOutput parameters:\r\n" +
									" - text (String)\r\n")]
    public class TextEditorDrawCursorDo : LogicBlock
    {
        public Variable TextEditorIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Shares the display name "text" with the output below; the two are told apart only by
        /// their In and Out direction.
        /// </summary>
        [Parameter(VariableType.In, typeof(string), Name = "text")]
        public Variable textIn;
        /// <summary>
        /// Receives a copy of the input reference, whatever it held.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "text")]
        public Variable textOut;
        /// <summary>
        /// As in the other action blocks, it carries the TextEditor instance onward, not the text.
        /// </summary>
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");    
        }

        [EntryTrigger]
        public void In()
        {
            var textEditor = TextEditorIn.Value as TextEditor;
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
			 

			// The explicit string cast lets a null value through as null. A value of another type
			// throws InvalidCastException out of In instead of reaching the Error trigger.
			textEditor.DrawCursor((string)textIn.Value); 
					        
			// Copies the raw input value rather than the cast string; for example, "abc" in gives
			// "abc" out.
			textOut.Value = textIn.Value;

			// Both outputs are written before the trigger fires, so downstream blocks see them
			// together.
			result.Value = textEditor;
			base.ActivateTrigger();
        }        
    }

    #endregion // TextEditorDrawCursor

    #region TextEditorSaveBackup


    /// <summary>
    /// Plain action block with no inputs besides the instance and no extra outputs.
    /// </summary>
    [VisualLogicBlock("SaveBackup", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.SaveBackup()" + 
                                 "\r\n\r\nInput parameters:" + 
									"\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorSaveBackupDo : LogicBlock
    {
        public Variable TextEditorIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");    
        }

        [EntryTrigger]
        public void In()
        {
            var textEditor = TextEditorIn.Value as TextEditor;
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
			 

			// Whatever this saves is held inside the TextEditor, not by the block, so an Undo
			// block only sees it when wired to the same instance.
			textEditor.SaveBackup(); 
			
			result.Value = textEditor;
			base.ActivateTrigger();
        }        
    }

    #endregion // TextEditorSaveBackup

    #region TextEditorUndo


    [VisualLogicBlock("Undo", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.Undo()" + 
                                 "\r\n\r\nInput parameters:" + 
									"\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorUndoDo : LogicBlock
    {
        public Variable TextEditorIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");    
        }

        [EntryTrigger]
        public void In()
        {
            var textEditor = TextEditorIn.Value as TextEditor;
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
			 

			// Works from state inside the instance, so its effect depends on what earlier blocks
			// did to that same object.
			textEditor.Undo(); 
			
			result.Value = textEditor;
			base.ActivateTrigger();
        }        
    }

    #endregion // TextEditorUndo

    #region TextEditorCut


    /// <summary>
    /// Unlike most action blocks, the description lists a Boolean result output.
    /// </summary>
    [VisualLogicBlock("Cut", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.Cut()" + 
                                 "\r\n\r\nInput parameters:" + 
									"\r\n - TextEditor Instance (TextEditor)\r\n\r\n" +
									"Output parameters:\r\n" +
									" - result (Boolean)\r\n")]
    public class TextEditorCutDo : LogicBlock
    {
        public Variable TextEditorIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Typed as bool here, whereas in most other action blocks result receives the editor
        /// instance.
        /// </summary>
        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers TRUE and FALSE in place of Exit and Error. In names FALSE and uses the unnamed
        /// call for the true case.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("TRUE");
            base.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Uses a direct cast rather than the as-cast and null check of the other blocks.
            TextEditor textEditor = (TextEditor)TextEditorIn.Value;   
			// Cut's boolean is stored in result first and then read back to choose the branch. For
			// example, false stores false and fires FALSE.
			result.Value = textEditor.Cut();
			if ((bool)result.Value)
			{
				// The true case uses the unnamed call, as the success path does in the Exit/Error
				// blocks.
				base.ActivateTrigger();
			}
			else
			{
				// Fired by its registered name, so the string must match the one passed to
				// RegisterOutputTrigger.
				base.ActivateTrigger("FALSE");
			}
        }
    }

    #endregion // TextEditorCut

    #region TextEditorCopy


    /// <summary>
    /// Follows the Exit/Error pattern rather than the TRUE/FALSE one used by Cut and Paste.
    /// </summary>
    [VisualLogicBlock("Copy", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.Copy()" + 
                                 "\r\n\r\nInput parameters:" + 
									"\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorCopyDo : LogicBlock
    {
        public Variable TextEditorIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");    
        }

        [EntryTrigger]
        public void In()
        {
            var textEditor = TextEditorIn.Value as TextEditor;
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
			 

			// Unlike Cut and Paste, nothing from this call is branched on, and result receives the
			// instance.
			textEditor.Copy(); 
			
			result.Value = textEditor;
			base.ActivateTrigger();
        }        
    }

    #endregion // TextEditorCopy

    #region TextEditorPaste


    [VisualLogicBlock("Paste", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.Paste()" + 
                                 "\r\n\r\nInput parameters:" + 
									"\r\n - TextEditor Instance (TextEditor)\r\n\r\n" +
									"Output parameters:\r\n" +
									" - result (Boolean)\r\n")]
    public class TextEditorPasteDo : LogicBlock
    {
        public Variable TextEditorIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Holds Paste's boolean, which also decides the outgoing trigger.
        /// </summary>
        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        /// <summary>
        /// Same two trigger names as Cut, so wiring copied from a Cut block fits here.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("TRUE");
            base.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            TextEditor textEditor = (TextEditor)TextEditorIn.Value;   
			// For example, a true return stores true and takes the unnamed trigger, while false
			// stores false and fires FALSE.
			result.Value = textEditor.Paste();
			if ((bool)result.Value)
			{
				base.ActivateTrigger();
			}
			else
			{
				base.ActivateTrigger("FALSE");
			}
        }
    }

    #endregion // TextEditorPaste

    #region TextEditorClampPos


    /// <summary>
    /// No parameters besides the instance. The name ClampPos is passed as given in the attribute.
    /// </summary>
    [VisualLogicBlock("ClampPos", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription("TextEditor.ClampPos()" + 
                                 "\r\n\r\nInput parameters:" + 
									"\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
    public class TextEditorClampPosDo : LogicBlock
    {
        public Variable TextEditorIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");    
        }

        [EntryTrigger]
        public void In()
        {
            var textEditor = TextEditorIn.Value as TextEditor;
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
			 

			// Runs only after the instance check, then hands the same object on through result.
			textEditor.ClampPos(); 
			
			result.Value = textEditor;
			base.ActivateTrigger();
        }        
    }

    #endregion // TextEditorClampPos

    #region TextEditorConstructor


    /// <summary>
    /// Grouped under "TextEditor Create", apart from the action blocks, and takes no input; its
    /// result can feed the TextEditorIn of the other blocks.
    /// </summary>
    [VisualLogicBlock("Instance", 
                      "UnityEngine/TextEditor",
                      ParentName = "TextEditor Create")]
    [VisualLogicBlockDescription("TextEditor Constructor" + 
                                 "\r\n" +
									"\r\nOutput parameters:" + 
									"\r\n - result (Instance of TextEditor)" +
									"\r\n - errorMessage (String)" +
									"\r\n")]
    public class TextEditorConstructor : LogicBlock
    {
        /// <summary>
        /// Receives the new instance on success and is left untouched when creation fails.
        /// </summary>
        public Variable result;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the same Exit and Error pair as the action blocks.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The try also covers the ActivateTrigger call, so an exception thrown after the
            // instance is created also lands in the catch and fires Error.
            try
            {
                // A new instance is made on every entry. Entering twice replaces the earlier value
                // in result.
                result.Value = new UnityEngine.TextEditor();
                base.ActivateTrigger();
            }
            catch (Exception)
            {
                // The exception is dropped, and only this fixed text reaches errorMessage.
                errorMessage.Value = "Object creation error!";
                base.ActivateTrigger("Error");
            }
        }
    }

    #endregion // TextEditorConstructor
}
