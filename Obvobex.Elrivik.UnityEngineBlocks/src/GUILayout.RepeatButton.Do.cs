/*
 * Wraps six overloads of Unity's GUILayout.RepeatButton as visual logic blocks with the same shape
 * as the Button blocks: image, text or GUIContent labels, each with and without an explicit
 * GUIStyle. On the entry trigger In, a block casts its inputs, draws the control and saves the
 * returned bool in result. It then copies each input to its output and fires TRUE or FALSE.
 * RepeatButton reports true for as long as the user holds the button down, not just on the click.
 * If In is entered on each GUI pass, the TRUE path can therefore run many times in a row. No state
 * is kept across calls apart from the Variable fields.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// This is the image overload with the default button style, and the pressed state comes back
	/// in result each time In runs.
	/// </summary>
	[VisualLogicBlock("RepeatButton", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(
@"GUILayout.RepeatButton()

Input parameters:
 - image (Texture)
 - options (GUILayoutOption[])

Output parameters:
 - image (Texture)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
	public class GUILayoutRepeatButtonDo : LogicBlock
	{
		public Variable imageIn;
		public Variable imageOut;
		public Variable optionsIn;
		public Variable optionsOut;
		/// <summary>
		/// This field holds the bool from the latest RepeatButton call, so blocks reading it see
		/// true on every pass while the button stays held.
		/// </summary>
		[Parameter(VariableType.OutputParameter, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Both exits are registered up front, and In fires the parameterless trigger while the
			// button is held and FALSE otherwise.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// The casts run before anything is written, so a wrong-typed input throws
			// InvalidCastException and leaves outputs and triggers untouched. Null inputs are
			// passed to Unity as null.
			result.Value = GUILayout.RepeatButton((Texture)imageIn.Value, (GUILayoutOption[])optionsIn.Value);
			imageOut.Value = imageIn.Value;
			optionsOut.Value = optionsIn.Value;

			// Exactly one trigger fires per call. For example, holding the button for three passes
			// gives three true-branch firings, and every pass after release gives FALSE.
			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}



	[VisualLogicBlock("RepeatButton", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(
@"GUILayout.RepeatButton()

Input parameters:
 - text (String)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
	public class GUILayoutRepeatButtonDo1 : LogicBlock
	{
		/// <summary>
		/// This is the text overload, and the Parameter attributes declare string for both text
		/// ports and give them the same display name.
		/// </summary>
		[Parameter(VariableType.InputParameter, typeof(string), Name = "text")]
		public Variable textIn;
		[Parameter(VariableType.OutputParameter, typeof(string), Name = "text")]
		public Variable textOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.OutputParameter, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = GUILayout.RepeatButton((string)textIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			optionsOut.Value = optionsIn.Value;

			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}

	[VisualLogicBlock("RepeatButton", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(
@"GUILayout.RepeatButton()

Input parameters:
 - content (GUIContent)
 - options (GUILayoutOption[])

Output parameters:
 - content (GUIContent)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
	public class GUILayoutRepeatButtonDo2 : LogicBlock
	{
		public Variable contentIn;
		public Variable contentOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.OutputParameter, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = GUILayout.RepeatButton((GUIContent)contentIn.Value, (GUILayoutOption[])optionsIn.Value);
			contentOut.Value = contentIn.Value;
			optionsOut.Value = optionsIn.Value;

			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}



	/// <summary>
	/// This block takes a Texture with an explicit GUIStyle, which replaces the default button look
	/// for this control.
	/// </summary>
	[VisualLogicBlockDescription(
@"GUILayout.RepeatButton()

Input parameters:
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
	[VisualLogicBlock("RepeatButton", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutRepeatButtonDo3 : LogicBlock
	{
		public Variable imageIn;
		public Variable imageOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.OutputParameter, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = GUILayout.RepeatButton((Texture)imageIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			imageOut.Value = imageIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;

			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}

	/// <summary>
	/// This block takes text with an explicit style, and its flow matches GUILayoutRepeatButtonDo1
	/// apart from the extra style port mirrored into styleOut.
	/// </summary>
	[VisualLogicBlockDescription(
@"GUILayout.RepeatButton()

Input parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
	[VisualLogicBlock("RepeatButton", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutRepeatButtonDo4 : LogicBlock
	{
		[Parameter(VariableType.InputParameter, typeof(string), Name = "text")]
		public Variable textIn;
		[Parameter(VariableType.OutputParameter, typeof(string), Name = "text")]
		public Variable textOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.OutputParameter, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = GUILayout.RepeatButton((string)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;

			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}

	[VisualLogicBlockDescription(
@"GUILayout.RepeatButton()

Input parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
	[VisualLogicBlock("RepeatButton", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutRepeatButtonDo5 : LogicBlock
	{
		public Variable contentIn;
		public Variable contentOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		[Parameter(VariableType.OutputParameter, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// GUIContent lets one input carry text, image and tooltip, while style and options are
			// still supplied separately.
			result.Value = GUILayout.RepeatButton((GUIContent)contentIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			contentOut.Value = contentIn.Value;
			styleOut.Value = styleIn.Value;
			// options is mirrored last, after content and style. None of these copies affect what
			// was drawn, because the draw call has already run.
			optionsOut.Value = optionsIn.Value;

			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
