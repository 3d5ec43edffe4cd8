/*
 * Exposes Unity's immediate-mode GUILayout text field, password field, text area and toggle calls
 * as logic blocks, one class per call overload. Each block's In entry method casts the values held
 * in its input Variables and passes them to the matching GUILayout call. It stores the returned
 * value in result and copies every input unchanged to its paired output. Triggers are activated
 * only after all outputs are assigned. The text, password and area blocks register an Exit trigger
 * and fire both the default and custom triggers, while the toggle blocks register TRUE and FALSE
 * and pick one from the returned state. In must run while Unity is processing OnGUI for these
 * calls to lay out and draw a control.
 */
#pragma warning disable 1591

using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Texture = UnityEngine.Texture;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Wraps the text-plus-options overload of TextField. The string Unity returns is the text
	/// after any edit made during this GUI event, and it goes to result rather than back into
	/// textIn.
	/// </summary>
	[VisualLogicBlockDescription(	@"GUILayout.TextField()

Input parameters:
 - text (String)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - options (GUILayoutOption[])
 - result (String)
")]
    [VisualLogicBlock("TextField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutTextFieldDo : LogicBlock
    {
		/// <summary>
		/// Text shown in the field. It is read once per In call and also mirrored to textOut.
		/// </summary>
		[Parameter(VariableType.In, typeof(String), Name = "text")]
		public Variable textIn;
		/// <summary>
		/// Receives textIn's value, not the edited text. With textIn "ab" and the user typing "c",
		/// result becomes "abc" while textOut stays "ab", so keeping the edit across frames
		/// requires feeding result back into textIn.
		/// </summary>
		[Parameter(VariableType.Out, typeof(String), Name = "text")]
		public Variable textOut;
		/// <summary>
		/// Layout options array. The cast to GUILayoutOption[] is a reference cast, so whatever
		/// array or null the Variable holds is handed to Unity as is.
		/// </summary>
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(String), Name = "result")]
		public Variable result;

        /// <summary>
        /// Registers the single Exit output trigger that In fires after each call.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

		[EntryTrigger]
		public void In()
		{
			// All casts are evaluated as arguments before the GUI call. A value of the wrong type
			// throws here, so no output is written and no trigger fires for that call.
			result.Value = UnityEngine.GUILayout.TextField((String)textIn.Value, (GUILayoutOption[])optionsIn.Value);
			// Pass-through copies come after result is set, so every output already holds this
			// call's value before any trigger is activated.
			textOut.Value = textIn.Value;
			optionsOut.Value = optionsIn.Value;
			// The default trigger is activated first, then the custom ones. Every non-toggle block
			// in this file uses the same order.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        /// <summary>
        /// Reports that this block uses custom triggers, matching the ActivateCustomTriggers call
        /// at the end of In. The toggle blocks do not override this.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
	/// <summary>
	/// Adds maxLength, which caps how many characters the user can enter. With maxLength 3 and text
	/// "ab", typing "cd" yields a result of "abc".
	/// </summary>
	[VisualLogicBlockDescription(	@"GUILayout.TextField()

Input parameters:
 - text (String)
 - maxLength (Int32)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - maxLength (Int32)
 - options (GUILayoutOption[])
 - result (String)
")]
    [VisualLogicBlock("TextField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutTextFieldDo1 : LogicBlock
    {
		[Parameter(VariableType.In, typeof(String), Name = "text")]
		public Variable textIn;
		[Parameter(VariableType.Out, typeof(String), Name = "text")]
		public Variable textOut;
		/// <summary>
		/// Read through an Int32 cast, so the Variable must hold an Int32. The same value is echoed
		/// to maxLengthOut.
		/// </summary>
		public Variable maxLengthIn;
		public Variable maxLengthOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(String), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

		[EntryTrigger]
		public void In()
		{
			// Arguments follow the text, maxLength, options order of this Unity overload. Changing
			// the order or dropping a cast would bind a different overload or fail to compile.
			result.Value = UnityEngine.GUILayout.TextField((String)textIn.Value, (Int32)maxLengthIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			maxLengthOut.Value = maxLengthIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
	/// <summary>
	/// Style variant. The GUIStyle reference from styleIn controls how Unity draws the field, and
	/// the same reference is echoed to styleOut.
	/// </summary>
	[VisualLogicBlockDescription(	@"GUILayout.TextField()

Input parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (String)
")]
    [VisualLogicBlock("TextField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutTextFieldDo2 : LogicBlock
    {
		[Parameter(VariableType.In, typeof(String), Name = "text")]
		public Variable textIn;
		[Parameter(VariableType.Out, typeof(String), Name = "text")]
		public Variable textOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(String), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

		[EntryTrigger]
		public void In()
		{
			// The GUIStyle cast is a reference cast, so a null style reaches Unity unchanged
			// rather than failing at the cast.
			result.Value = UnityEngine.GUILayout.TextField((String)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
	/// <summary>
	/// Full TextField overload combining maxLength and style. Like the other text blocks, it echoes
	/// every input and writes the edited text only to result.
	/// </summary>
	[VisualLogicBlockDescription(	@"GUILayout.TextField()

Input parameters:
 - text (String)
 - maxLength (Int32)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - maxLength (Int32)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (String)
")]
    [VisualLogicBlock("TextField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutTextFieldDo3 : LogicBlock
    {
		[Parameter(VariableType.In, typeof(String), Name = "text")]
		public Variable textIn;
		[Parameter(VariableType.Out, typeof(String), Name = "text")]
		public Variable textOut;
		public Variable maxLengthIn;
		public Variable maxLengthOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(String), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

		[EntryTrigger]
		public void In()
		{
			// maxLength comes before style here, matching Unity's parameter order for this
			// overload.
			result.Value = UnityEngine.GUILayout.TextField((String)textIn.Value, (Int32)maxLengthIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			maxLengthOut.Value = maxLengthIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
	/// <summary>
	/// Draws a field that shows maskChar in place of each character. With maskChar '*' and an
	/// entered value of "abc", the control displays "***" while result holds the real "abc".
	/// </summary>
	[VisualLogicBlockDescription(	@"GUILayout.PasswordField()

Input parameters:
 - password (String)
 - maskChar (Char)
 - options (GUILayoutOption[])

Output parameters:
 - password (String)
 - maskChar (Char)
 - options (GUILayoutOption[])
 - result (String)
")]
    [VisualLogicBlock("PasswordField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutPasswordFieldDo : LogicBlock
    {
		/// <summary>
		/// Unmasked text to edit. Like textIn in the text blocks, its pre-edit value is copied to
		/// passwordOut.
		/// </summary>
		public Variable passwordIn;
		public Variable passwordOut;
		/// <summary>
		/// Cast to Char, so the Variable must hold a Char. A one-character string such as "*" does
		/// not satisfy the cast.
		/// </summary>
		public Variable maskCharIn;
		public Variable maskCharOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(String), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

		[EntryTrigger]
		public void In()
		{
			// result receives the unmasked edited string, and passwordOut keeps the value from
			// before this event.
			result.Value = UnityEngine.GUILayout.PasswordField((String)passwordIn.Value, (Char)maskCharIn.Value, (GUILayoutOption[])optionsIn.Value);
			passwordOut.Value = passwordIn.Value;
			maskCharOut.Value = maskCharIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
	/// <summary>
	/// Adds maxLength to the password field. The limit applies to the real characters, not to the
	/// mask shown on screen.
	/// </summary>
	[VisualLogicBlockDescription(	@"GUILayout.PasswordField()

Input parameters:
 - password (String)
 - maskChar (Char)
 - maxLength (Int32)
 - options (GUILayoutOption[])

Output parameters:
 - password (String)
 - maskChar (Char)
 - maxLength (Int32)
 - options (GUILayoutOption[])
 - result (String)
")]
    [VisualLogicBlock("PasswordField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutPasswordFieldDo1 : LogicBlock
    {
		public Variable passwordIn;
		public Variable passwordOut;
		public Variable maskCharIn;
		public Variable maskCharOut;
		public Variable maxLengthIn;
		public Variable maxLengthOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(String), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

		[EntryTrigger]
		public void In()
		{
			// maxLength sits after maskChar here, unlike the text blocks where it follows text
			// directly, because this matches Unity's PasswordField parameter order.
			result.Value = UnityEngine.GUILayout.PasswordField((String)passwordIn.Value, (Char)maskCharIn.Value, (Int32)maxLengthIn.Value, (GUILayoutOption[])optionsIn.Value);
			passwordOut.Value = passwordIn.Value;
			maskCharOut.Value = maskCharIn.Value;
			maxLengthOut.Value = maxLengthIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
	/// <summary>
	/// Styled password field. The style reference is passed to Unity and echoed to styleOut
	/// unchanged.
	/// </summary>
	[VisualLogicBlockDescription(	@"GUILayout.PasswordField()

Input parameters:
 - password (String)
 - maskChar (Char)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - password (String)
 - maskChar (Char)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (String)
")]
    [VisualLogicBlock("PasswordField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutPasswordFieldDo2 : LogicBlock
    {
		public Variable passwordIn;
		public Variable passwordOut;
		public Variable maskCharIn;
		public Variable maskCharOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(String), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

		[EntryTrigger]
		public void In()
		{
			// The password, maskChar, style, options order matches the Unity overload without
			// maxLength.
			result.Value = UnityEngine.GUILayout.PasswordField((String)passwordIn.Value, (Char)maskCharIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			passwordOut.Value = passwordIn.Value;
			maskCharOut.Value = maskCharIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
	/// <summary>
	/// Five-input password overload. It has the largest set of pass-through outputs in the file,
	/// each assigned before Exit fires.
	/// </summary>
	[VisualLogicBlockDescription(	@"GUILayout.PasswordField()

Input parameters:
 - password (String)
 - maskChar (Char)
 - maxLength (Int32)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - password (String)
 - maskChar (Char)
 - maxLength (Int32)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (String)
")]
    [VisualLogicBlock("PasswordField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutPasswordFieldDo3 : LogicBlock
    {
		public Variable passwordIn;
		public Variable passwordOut;
		public Variable maskCharIn;
		public Variable maskCharOut;
		public Variable maxLengthIn;
		public Variable maxLengthOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(String), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

		[EntryTrigger]
		public void In()
		{
			// Both value-type casts, Char and Int32, must succeed before the call runs. A mismatch
			// in either one stops In with no outputs written.
			result.Value = UnityEngine.GUILayout.PasswordField((String)passwordIn.Value, (Char)maskCharIn.Value, (Int32)maxLengthIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			passwordOut.Value = passwordIn.Value;
			maskCharOut.Value = maskCharIn.Value;
			maxLengthOut.Value = maxLengthIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
	/// <summary>
	/// Multi-line counterpart of the text field block. It follows the same flow: result holds the
	/// edited text and textOut holds the input as given.
	/// </summary>
	[VisualLogicBlockDescription(	@"GUILayout.TextArea()

Input parameters:
 - text (String)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - options (GUILayoutOption[])
 - result (String)
")]
    [VisualLogicBlock("TextArea", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutTextAreaDo : LogicBlock
    {
		[Parameter(VariableType.In, typeof(String), Name = "text")]
		public Variable textIn;
		[Parameter(VariableType.Out, typeof(String), Name = "text")]
		public Variable textOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(String), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

		[EntryTrigger]
		public void In()
		{
			// Unlike TextField, the returned text may contain line breaks entered by the user.
			// Those line breaks appear only in result.
			result.Value = UnityEngine.GUILayout.TextArea((String)textIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
	/// <summary>
	/// Text area with a length cap. The maxLength limit counts line-break characters like any
	/// others.
	/// </summary>
	[VisualLogicBlockDescription(	@"GUILayout.TextArea()

Input parameters:
 - text (String)
 - maxLength (Int32)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - maxLength (Int32)
 - options (GUILayoutOption[])
 - result (String)
")]
    [VisualLogicBlock("TextArea", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutTextAreaDo1 : LogicBlock
    {
		[Parameter(VariableType.In, typeof(String), Name = "text")]
		public Variable textIn;
		[Parameter(VariableType.Out, typeof(String), Name = "text")]
		public Variable textOut;
		public Variable maxLengthIn;
		public Variable maxLengthOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(String), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

		[EntryTrigger]
		public void In()
		{
			// The text, maxLength, options order mirrors GUILayoutTextFieldDo1.
			result.Value = UnityEngine.GUILayout.TextArea((String)textIn.Value, (Int32)maxLengthIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			maxLengthOut.Value = maxLengthIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
	/// <summary>
	/// Styled text area. Its attribute order differs from the neighbouring classes, but the block's
	/// behaviour is the same as the other style variants.
	/// </summary>
	[VisualLogicBlock("TextArea", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(	@"GUILayout.TextArea()

Input parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (String)
")]
    public class GUILayoutTextAreaDo2 : LogicBlock
    {
		[Parameter(VariableType.In, typeof(String), Name = "text")]
		public Variable textIn;
		[Parameter(VariableType.Out, typeof(String), Name = "text")]
		public Variable textOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(String), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

		[EntryTrigger]
		public void In()
		{
			// The style reference is forwarded to Unity and echoed to styleOut after the call.
			result.Value = UnityEngine.GUILayout.TextArea((String)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
	/// <summary>
	/// Full TextArea overload with both maxLength and style. It mirrors GUILayoutTextFieldDo3 apart
	/// from the Unity call.
	/// </summary>
	[VisualLogicBlockDescription(	@"GUILayout.TextArea()

Input parameters:
 - text (String)
 - maxLength (Int32)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - maxLength (Int32)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (String)
")]
    [VisualLogicBlock("TextArea", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutTextAreaDo3 : LogicBlock
    {
		[Parameter(VariableType.In, typeof(String), Name = "text")]
		public Variable textIn;
		[Parameter(VariableType.Out, typeof(String), Name = "text")]
		public Variable textOut;
		public Variable maxLengthIn;
		public Variable maxLengthOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(String), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

		[EntryTrigger]
		public void In()
		{
			// maxLength precedes style, matching Unity's TextArea parameter order.
			result.Value = UnityEngine.GUILayout.TextArea((String)textIn.Value, (Int32)maxLengthIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			maxLengthOut.Value = maxLengthIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Checkbox labelled with an image. result is the toggle state after this event, so a click
    /// with valueIn false gives a result of true while valueOut still reports false.
    /// </summary>
    [VisualLogicBlock("Toggle", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(	@"GUILayout.Toggle()

Input parameters:
 - value (Boolean)
 - image (Texture)
 - options (GUILayoutOption[])

Output parameters:
 - value (Boolean)
 - image (Texture)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
    public class GUILayoutToggleDo : LogicBlock
    {
		/// <summary>
		/// Current toggle state, read through a Boolean cast. It must hold a Boolean for In to
		/// proceed.
		/// </summary>
		public Variable valueIn;
		public Variable valueOut;
		public Variable imageIn;
		public Variable imageOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Registers two outputs instead of Exit, and In activates exactly one of them per call
            // depending on result.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

		[EntryTrigger]
		public void In()
		{
			// The image is passed through a reference cast, so a null Texture reaches Unity
			// unchanged.
			result.Value = UnityEngine.GUILayout.Toggle((Boolean)valueIn.Value, (Texture)imageIn.Value, (GUILayoutOption[])optionsIn.Value);
			valueOut.Value = valueIn.Value;
			imageOut.Value = imageIn.Value;
			optionsOut.Value = optionsIn.Value;
			// The branch reads back result.Value rather than the call's return, so it relies on
			// result still holding the Boolean stored two statements earlier.
			if ((Boolean)result.Value)
			{
				// The true path uses the no-argument ActivateTrigger and returns early, so FALSE
				// cannot also fire in the same call.
				ActivateTrigger();
				return;
			}
			// Reached only when result is false.
			ActivateTrigger("FALSE");
		}
    }
	/// <summary>
	/// Text-labelled toggle. It differs from GUILayoutToggleDo only in the label type and the text
	/// pass-through.
	/// </summary>
	[VisualLogicBlockDescription(	@"GUILayout.Toggle()

Input parameters:
 - value (Boolean)
 - text (String)
 - options (GUILayoutOption[])

Output parameters:
 - value (Boolean)
 - text (String)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
    [VisualLogicBlock("Toggle", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutToggleDo1 : LogicBlock
    {
		public Variable valueIn;
		public Variable valueOut;
		/// <summary>
		/// Label text shown beside the checkbox, echoed unchanged to textOut.
		/// </summary>
		[Parameter(VariableType.In, typeof(String), Name = "text")]
		public Variable textIn;
		[Parameter(VariableType.Out, typeof(String), Name = "text")]
		public Variable textOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

		[EntryTrigger]
		public void In()
		{
			// Branching after this call matches GUILayoutToggleDo: one trigger per In, chosen by
			// the new state in result.
			result.Value = UnityEngine.GUILayout.Toggle((Boolean)valueIn.Value, (String)textIn.Value, (GUILayoutOption[])optionsIn.Value);
			valueOut.Value = valueIn.Value;
			textOut.Value = textIn.Value;
			optionsOut.Value = optionsIn.Value;
			// As in the image variant, the choice depends on the value just stored in result, not
			// on valueIn.
			if ((Boolean)result.Value)
			{
				ActivateTrigger();
				return;
			}
			ActivateTrigger("FALSE");
		}
    }
}
