/*
 * Exposes fields, properties and methods of UnityEngine.TextEditor as visual logic blocks. Each
 * class is registered under the UnityEngine/TextEditor category in a Get, Set or Do parent group.
 * The field getters have no triggers: the method named as OnGetValueDelegate fills the output
 * through VariableEventArgs, falling back to a default when the input holds no TextEditor. Setters
 * and property getters run from their entry trigger, as-cast the input, and either act on it and
 * fire the parameterless trigger, or set errorMessage and fire Error. The Do blocks call one
 * TextEditor method, and the delete and key-event blocks branch on its Boolean result.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Pull-style getter with no entry or exit triggers: its only behaviour is the value delegate
	/// below, so it has no error output either.
	/// </summary>
	[VisualLogicBlock("multiline", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
	[VisualLogicBlockDescription("Return multiline (Boolean) field of TextEditor")]
	public class TextEditormultilineGet : LogicBlock
	{
		public Variable TextEditorIn;
		/// <summary>
		/// The delegate is bound by this string, which must match the handler's method name
		/// exactly; renaming the method without updating the string breaks the binding.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "multilineOutOut_onGetValue")]
		public Variable multilineOut;
		
		public void multilineOutOut_onGetValue(VariableEventArgs args)
		{
			// The type test also rejects null, so an unconnected or empty input takes the fallback
			// branch instead of throwing.
			if(TextEditorIn.Value is UnityEngine.TextEditor)
			{
				args.variableValue = ((UnityEngine.TextEditor)TextEditorIn.Value).multiline;
			}
			else
			{
				// false stands in when no editor is present, so downstream blocks cannot tell a
				// missing editor from one whose multiline is false.
				args.variableValue = false;
			}
		}
	}
	
	/// <summary>
	/// Setter block: writes one input value onto the editor, then passes the same editor on so
	/// further Set blocks can be chained.
	/// </summary>
	[VisualLogicBlockDescription("Sets multiline (Boolean) field of TextEditor")]
	[VisualLogicBlock("multiline", "UnityEngine/TextEditor", ParentName = "TextEditor Set")]
	public class TextEditormultilineSet : LogicBlock
	{
		public Variable TextEditorIn;
		public Variable multilineIn;
		public Variable TextEditorOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Both triggers are registered here; In() fires Error by name and reaches the other path
		/// through the parameterless ActivateTrigger call.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
            // The as-cast gives null both for a null input and for a value of another type, so
            // either case ends on the Error path with the same message.
            TextEditor tmpTextEditorIn = TextEditorIn.Value as TextEditor;
            
			if(tmpTextEditorIn != null)
			{
	            // This unboxes the input. A null or non-bool value throws here instead of reaching
	            // the Error trigger, and nothing has been changed on the editor yet.
	            tmpTextEditorIn.multiline = (bool)multilineIn.Value;

	            // TextEditor is a class, so this is the same object that was just changed, not a
	            // copy; any block holding the input editor sees the new value.
	            TextEditorOut.Value = tmpTextEditorIn;
	            
	            // Fired only after the output is set, so blocks that follow read the updated
	            // editor.
	            ActivateTrigger();
			}
			else
			{
				// The message is stored before the trigger fires so that the Error branch can read
				// it.
				errorMessage.Value = "TextEditor is NULL";
	            ActivateTrigger("Error");				
			}
		}
	}
	
	
	
	/// <summary>
	/// Same pull pattern as the multiline getter, with false as the fallback when the input is not
	/// a TextEditor.
	/// </summary>
	[VisualLogicBlock("hasHorizontalCursorPos", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
	[VisualLogicBlockDescription("Return hasHorizontalCursorPos (Boolean) field of TextEditor")]
	public class TextEditorhasHorizontalCursorPosGet : LogicBlock
	{
		public Variable TextEditorIn;
		/// <summary>
		/// The handler name here is lower-cased, unlike the property in the block title; this
		/// string must still match the method declared below.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "hashorizontalcursorposOutOut_onGetValue")]
		public Variable hashorizontalcursorposOut;
		
		public void hashorizontalcursorposOutOut_onGetValue(VariableEventArgs args)
		{
			if(TextEditorIn.Value is UnityEngine.TextEditor)
			{
				args.variableValue = ((UnityEngine.TextEditor)TextEditorIn.Value).hasHorizontalCursorPos;
			}
			else
			{
				args.variableValue = false;
			}
		}
	}
	
	/// <summary>
	/// Works like the multiline setter: null or wrong-type editor goes to Error, and a non-bool
	/// value throws during unboxing.
	/// </summary>
	[VisualLogicBlockDescription("Sets hasHorizontalCursorPos (Boolean) field of TextEditor")]
	[VisualLogicBlock("hasHorizontalCursorPos", "UnityEngine/TextEditor", ParentName = "TextEditor Set")]
	public class TextEditorhasHorizontalCursorPosSet : LogicBlock
	{
		public Variable TextEditorIn;
		public Variable hasHorizontalCursorPosIn;
		public Variable TextEditorOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
            TextEditor tmpTextEditorIn = TextEditorIn.Value as TextEditor;
            
			if(tmpTextEditorIn != null)
			{
	            // Written directly to the editor instance, with no validation beyond the bool
	            // unboxing.
	            tmpTextEditorIn.hasHorizontalCursorPos = (bool)hasHorizontalCursorPosIn.Value;

	            TextEditorOut.Value = tmpTextEditorIn;
	            
	            ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TextEditor is NULL";
	            ActivateTrigger("Error");				
			}
		}
	}
	
	
	
	/// <summary>
	/// Reads isPasswordField on demand; any input that is not a TextEditor yields false.
	/// </summary>
	[VisualLogicBlockDescription("Return isPasswordField (Boolean) field of TextEditor")]
	[VisualLogicBlock("isPasswordField", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
	public class TextEditorisPasswordFieldGet : LogicBlock
	{
		public Variable TextEditorIn;
		[ParameterEvents(OnGetValueDelegate = "ispasswordfieldOutOut_onGetValue")]
		public Variable ispasswordfieldOut;
		
		public void ispasswordfieldOutOut_onGetValue(VariableEventArgs args)
		{
			if(TextEditorIn.Value is UnityEngine.TextEditor)
			{
				args.variableValue = ((UnityEngine.TextEditor)TextEditorIn.Value).isPasswordField;
			}
			else
			{
				args.variableValue = false;
			}
		}
	}
	
	/// <summary>
	/// Sets isPasswordField on the input editor and forwards the same editor through TextEditorOut.
	/// </summary>
	[VisualLogicBlockDescription("Sets isPasswordField (Boolean) field of TextEditor")]
	[VisualLogicBlock("isPasswordField", "UnityEngine/TextEditor", ParentName = "TextEditor Set")]
	public class TextEditorisPasswordFieldSet : LogicBlock
	{
		public Variable TextEditorIn;
		public Variable isPasswordFieldIn;
		public Variable TextEditorOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
            TextEditor tmpTextEditorIn = TextEditorIn.Value as TextEditor;
            
			if(tmpTextEditorIn != null)
			{
	            // As in the other Boolean setters, the cast throws for a null or non-bool value
	            // instead of firing Error.
	            tmpTextEditorIn.isPasswordField = (bool)isPasswordFieldIn.Value;

	            TextEditorOut.Value = tmpTextEditorIn;
	            
	            ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TextEditor is NULL";
	            ActivateTrigger("Error");				
			}
		}
	}
	
	
	/// <summary>
	/// Vector2 getter: same pull pattern, but the fallback is a zero vector instead of false.
	/// </summary>
	[VisualLogicBlock("scrollOffset", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
	[VisualLogicBlockDescription("Return scrollOffset (Vector2) field of TextEditor")]
	public class TextEditorscrollOffsetGet : LogicBlock
	{
		public Variable TextEditorIn;
		[ParameterEvents(OnGetValueDelegate = "scrolloffsetOutOut_onGetValue")]
		public Variable scrolloffsetOut;
		
		public void scrolloffsetOutOut_onGetValue(VariableEventArgs args)
		{
			if(TextEditorIn.Value is UnityEngine.TextEditor)
			{
				args.variableValue = ((UnityEngine.TextEditor)TextEditorIn.Value).scrollOffset;
			}
			else
			{
				// new Vector2() is the default struct, (0, 0). A missing editor therefore looks
				// the same as an editor scrolled to the origin.
				args.variableValue = new Vector2();
			}
		}
	}
	
	/// <summary>
	/// Vector2 setter; otherwise the same flow as the Boolean setters.
	/// </summary>
	[VisualLogicBlockDescription("Sets scrollOffset (Vector2) field of TextEditor")]
	[VisualLogicBlock("scrollOffset", "UnityEngine/TextEditor", ParentName = "TextEditor Set")]
	public class TextEditorscrollOffsetSet : LogicBlock
	{
		public Variable TextEditorIn;
		public Variable scrollOffsetIn;
		public Variable TextEditorOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
            TextEditor tmpTextEditorIn = TextEditorIn.Value as TextEditor;
            
			if(tmpTextEditorIn != null)
			{
	            // Unboxing to Vector2 needs the value to be a boxed Vector2 exactly; a null or
	            // other type (for example a Vector3) throws here.
	            tmpTextEditorIn.scrollOffset = (Vector2)scrollOffsetIn.Value;

	            TextEditorOut.Value = tmpTextEditorIn;
	            
	            ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TextEditor is NULL";
	            ActivateTrigger("Error");				
			}
		}
	}
	
	
	/// <summary>
	/// Reads graphicalCursorPos when the output is pulled; returns (0, 0) without an editor.
	/// </summary>
	[VisualLogicBlock("graphicalCursorPos", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
	[VisualLogicBlockDescription("Return graphicalCursorPos (Vector2) field of TextEditor")]
	public class TextEditorgraphicalCursorPosGet : LogicBlock
	{
		public Variable TextEditorIn;
		[ParameterEvents(OnGetValueDelegate = "graphicalcursorposOutOut_onGetValue")]
		public Variable graphicalcursorposOut;
		
		public void graphicalcursorposOutOut_onGetValue(VariableEventArgs args)
		{
			if(TextEditorIn.Value is UnityEngine.TextEditor)
			{
				args.variableValue = ((UnityEngine.TextEditor)TextEditorIn.Value).graphicalCursorPos;
			}
			else
			{
				args.variableValue = new Vector2();
			}
		}
	}
	
	/// <summary>
	/// Sets graphicalCursorPos, then forwards the same editor instance.
	/// </summary>
	[VisualLogicBlockDescription("Sets graphicalCursorPos (Vector2) field of TextEditor")]
	[VisualLogicBlock("graphicalCursorPos", "UnityEngine/TextEditor", ParentName = "TextEditor Set")]
	public class TextEditorgraphicalCursorPosSet : LogicBlock
	{
		public Variable TextEditorIn;
		public Variable graphicalCursorPosIn;
		public Variable TextEditorOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
            TextEditor tmpTextEditorIn = TextEditorIn.Value as TextEditor;
            
			if(tmpTextEditorIn != null)
			{
	            // The editor keeps whatever vector is given; this block applies no range or bounds
	            // check.
	            tmpTextEditorIn.graphicalCursorPos = (Vector2)graphicalCursorPosIn.Value;

	            TextEditorOut.Value = tmpTextEditorIn;
	            
	            ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TextEditor is NULL";
	            ActivateTrigger("Error");				
			}
		}
	}
	
	
	/// <summary>
	/// Reads graphicalSelectCursorPos on demand, with (0, 0) as the fallback.
	/// </summary>
	[VisualLogicBlock("graphicalSelectCursorPos", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
	[VisualLogicBlockDescription("Return graphicalSelectCursorPos (Vector2) field of TextEditor")]
	public class TextEditorgraphicalSelectCursorPosGet : LogicBlock
	{
		public Variable TextEditorIn;
		[ParameterEvents(OnGetValueDelegate = "graphicalselectcursorposOutOut_onGetValue")]
		public Variable graphicalselectcursorposOut;
		
		public void graphicalselectcursorposOutOut_onGetValue(VariableEventArgs args)
		{
			if(TextEditorIn.Value is UnityEngine.TextEditor)
			{
				args.variableValue = ((UnityEngine.TextEditor)TextEditorIn.Value).graphicalSelectCursorPos;
			}
			else
			{
				args.variableValue = new Vector2();
			}
		}
	}
	
	/// <summary>
	/// Sets graphicalSelectCursorPos on the input editor and forwards it.
	/// </summary>
	[VisualLogicBlockDescription("Sets graphicalSelectCursorPos (Vector2) field of TextEditor")]
	[VisualLogicBlock("graphicalSelectCursorPos", "UnityEngine/TextEditor", ParentName = "TextEditor Set")]
	public class TextEditorgraphicalSelectCursorPosSet : LogicBlock
	{
		public Variable TextEditorIn;
		public Variable graphicalSelectCursorPosIn;
		public Variable TextEditorOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
            TextEditor tmpTextEditorIn = TextEditorIn.Value as TextEditor;
            
			if(tmpTextEditorIn != null)
			{
	            // Like the other Vector2 setter, an input that is not a boxed Vector2 throws
	            // before the editor is touched.
	            tmpTextEditorIn.graphicalSelectCursorPos = (Vector2)graphicalSelectCursorPosIn.Value;

	            TextEditorOut.Value = tmpTextEditorIn;
	            
	            ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TextEditor is NULL";
	            ActivateTrigger("Error");				
			}
		}
	}
	
	
	/// <summary>
	/// Unlike the field getters above, this property getter is trigger-driven: the value is read
	/// once when In fires, and a missing editor goes to Error instead of a default.
	/// </summary>
	[VisualLogicBlock("hasSelection", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
	[VisualLogicBlockDescription("Return hasSelection (Boolean) property of TextEditor")]
	public class TextEditorhasSelectionGet : LogicBlock
	{
		public Variable TextEditorIn;
		public Variable hasselectionOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
            TextEditor tmpTextEditorIn = TextEditorIn.Value as TextEditor;
            
			if(tmpTextEditorIn != null)
			{
	            // The output holds a snapshot taken at trigger time; later changes to the
	            // selection are not reflected until the block runs again.
	            hasselectionOut.Value = tmpTextEditorIn.hasSelection;

	            ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TextEditor is NULL";
	            ActivateTrigger("Error");				
			}
		}
	}

	
	/// <summary>
	/// Trigger-driven getter for SelectedText, with the same Exit and Error split as hasSelection.
	/// </summary>
	[VisualLogicBlockDescription("Return SelectedText (String) property of TextEditor")]
	[VisualLogicBlock("SelectedText", "UnityEngine/TextEditor", ParentName = "TextEditor Get")]
	public class TextEditorSelectedTextGet : LogicBlock
	{
		public Variable TextEditorIn;
		public Variable selectedtextOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
            TextEditor tmpTextEditorIn = TextEditorIn.Value as TextEditor;
            
			if(tmpTextEditorIn != null)
			{
	            // Stores whatever string the property returns at this moment; it is not refreshed
	            // later.
	            selectedtextOut.Value = tmpTextEditorIn.SelectedText;

	            ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TextEditor is NULL";
	            ActivateTrigger("Error");				
			}
		}
	}
	
	
	/// <summary>
	/// Calls OnFocus on the input editor and hands the same instance to result, so further Do
	/// blocks can be chained on it.
	/// </summary>
	[VisualLogicBlock("OnFocus", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
	[VisualLogicBlockDescription("TextEditor.OnFocus()\r\n\r\nInput parameters:\r\n" +
	                             " - TextEditor Instance (TextEditor)\r\n\r\n")]
	public class TextEditorOnFocusDo : LogicBlock
	{
		public Variable TextEditorIn;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
            TextEditor _TextEditorIn = TextEditorIn.Value as TextEditor; 

			if(_TextEditorIn != null)
			{
				_TextEditorIn.OnFocus();
				
				// result carries the editor reference, not a return value, because OnFocus returns
				// nothing.
				result.Value = _TextEditorIn;
				
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TextEditor Instance is NULL";
	            ActivateTrigger("Error");
			}
		}
	}
	
	
	/// <summary>
	/// Same shape as the OnFocus block, calling OnLostFocus instead.
	/// </summary>
	[VisualLogicBlock("OnLostFocus", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
	[VisualLogicBlockDescription("TextEditor.OnLostFocus()\r\n\r\nInput parameters:\r\n" +
	                             " - TextEditor Instance (TextEditor)\r\n\r\n")]
	public class TextEditorOnLostFocusDo : LogicBlock
	{
		public Variable TextEditorIn;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
            TextEditor _TextEditorIn = TextEditorIn.Value as TextEditor; 

			if(_TextEditorIn != null)
			{
				_TextEditorIn.OnLostFocus();
				
				// As with OnFocus, the editor itself is forwarded so that later blocks can keep
				// working on it.
				result.Value = _TextEditorIn;
				
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TextEditor Instance is NULL";
	            ActivateTrigger("Error");
			}
		}
	}
	
	
	
	
	/// <summary>
	/// Passes an Event to HandleKeyEvent and branches on its Boolean result. Unlike the setters, it
	/// does not check for null first.
	/// </summary>
	[VisualLogicBlockDescription("TextEditor.HandleKeyEvent()\r\n\r\nInput parameters:\r\n" +
	                             " - TextEditor Instance (TextEditor)\r\n" +
	                             " - e (Event)\r\n\r\nOutput parameters:\r\n" +
	                             " - e (Event)\r\n" +
	                             " - result (Boolean)\r\n")]
	[VisualLogicBlock("HandleKeyEvent", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
	public class TextEditorHandleKeyEventDo : LogicBlock
	{
		public Variable TextEditorIn;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable eIn;
		public Variable eOut;
		[Parameter(VariableType.String, typeof(bool), Name = "result")]
		public Variable result;
		
		/// <summary>
		/// Registers TRUE and FALSE; In() fires FALSE by name and uses the parameterless call for a
		/// true result.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
	
		[EntryTrigger]
		public void In()
		{
			// This is a direct cast, not an as-cast: a null input throws on the method call below,
			// and an input of another type throws InvalidCastException here, so the Error path is
			// never reached.
			TextEditor _TextEditorIn = (TextEditor)TextEditorIn.Value;
			result.Value = _TextEditorIn.HandleKeyEvent((Event)eIn.Value);
			// The same Event reference is forwarded, so eOut shows any state HandleKeyEvent left
			// on it.
			eOut.Value = eIn.Value;
			
			// The result is read back from the variable after it is stored, so the branch follows
			// the same value that downstream blocks will see.
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
	
	
	/// <summary>
	/// Calls DeleteLineBack and branches on its Boolean result, using the same direct-cast pattern
	/// as HandleKeyEvent.
	/// </summary>
	[VisualLogicBlockDescription("TextEditor.DeleteLineBack()\r\n\r\nInput parameters:\r\n" +
	                             " - TextEditor Instance (TextEditor)\r\n\r\nOutput parameters:\r\n" +
	                             " - result (Boolean)\r\n")]
	[VisualLogicBlock("DeleteLineBack", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
	public class TextEditorDeleteLineBackDo : LogicBlock
	{
		public Variable TextEditorIn;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.String, typeof(bool), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
	
		[EntryTrigger]
		public void In()
		{
			// A null or non-TextEditor input throws instead of routing to an error trigger.
			TextEditor _TextEditorIn = (TextEditor)TextEditorIn.Value;
			result.Value = _TextEditorIn.DeleteLineBack();
			
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
	
	
	/// <summary>
	/// Calls DeleteWordBack; its Boolean result is stored in result and decides which trigger
	/// fires.
	/// </summary>
	[VisualLogicBlockDescription("TextEditor.DeleteWordBack()\r\n\r\nInput parameters:\r\n" +
	                             " - TextEditor Instance (TextEditor)\r\n\r\nOutput parameters:\r\n" +
	                             " - result (Boolean)\r\n")]
	[VisualLogicBlock("DeleteWordBack", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
	public class TextEditorDeleteWordBackDo : LogicBlock
	{
		public Variable TextEditorIn;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.String, typeof(bool), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
	
		[EntryTrigger]
		public void In()
		{
			// Same direct cast as the other delete blocks, with no null check.
			TextEditor _TextEditorIn = (TextEditor)TextEditorIn.Value;
			result.Value = _TextEditorIn.DeleteWordBack();
			
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
	
	
	/// <summary>
	/// Calls DeleteWordForward and routes true and false the same way as DeleteWordBack.
	/// </summary>
	[VisualLogicBlockDescription("TextEditor.DeleteWordForward()\r\n\r\nInput parameters:\r\n" +
	                             " - TextEditor Instance (TextEditor)\r\n\r\nOutput parameters:\r\n" +
	                             " - result (Boolean)\r\n")]
	[VisualLogicBlock("DeleteWordForward", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
	public class TextEditorDeleteWordForwardDo : LogicBlock
	{
		public Variable TextEditorIn;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.String, typeof(bool), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
	
		[EntryTrigger]
		public void In()
		{
			// Throws on a null or wrong-type input, like the other delete blocks.
			TextEditor _TextEditorIn = (TextEditor)TextEditorIn.Value;
			result.Value = _TextEditorIn.DeleteWordForward();
			
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
	
	
	/// <summary>
	/// Calls Delete on the editor; a true result takes the parameterless trigger and false fires
	/// FALSE.
	/// </summary>
	[VisualLogicBlockDescription("TextEditor.Delete()\r\n\r\nInput parameters:\r\n" +
	                             " - TextEditor Instance (TextEditor)\r\n\r\nOutput parameters:\r\n" +
	                             " - result (Boolean)\r\n")]
	[VisualLogicBlock("Delete", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
	public class TextEditorDeleteDo : LogicBlock
	{
		public Variable TextEditorIn;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.String, typeof(bool), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
	
		[EntryTrigger]
		public void In()
		{
			// As in the other delete blocks, there is no null guard before the method call.
			TextEditor _TextEditorIn = (TextEditor)TextEditorIn.Value;
			result.Value = _TextEditorIn.Delete();
			
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
	
}
