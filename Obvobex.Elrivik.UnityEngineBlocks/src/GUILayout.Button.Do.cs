/*
 * Wraps six overloads of Unity's GUILayout.Button as visual logic blocks, covering image, text and
 * GUIContent labels, each with and without an explicit GUIStyle. On the entry trigger In, a block
 * casts its inputs, draws the button and stores the returned bool in result. It then mirrors each
 * input into its output and routes control by that bool. Button returns true only for the event in
 * which the user clicks it, so on other GUI passes the FALSE path is taken. Unlike the Box blocks,
 * these register TRUE and FALSE instead of Exit and do not use custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// This is the image-only overload, so without a style argument Unity draws it with the skin's
	/// default button style.
	/// </summary>
	[VisualLogicBlock("Button", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(
@"GUILayout.Button()

Input parameters:
 - image (Texture)
 - options (GUILayoutOption[])

Output parameters:
 - image (Texture)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
	public class GUILayoutButtonDo : LogicBlock
	{
		public Variable imageIn;
		public Variable imageOut;
		public Variable optionsIn;
		public Variable optionsOut;
		/// <summary>
		/// result is the only output with no matching input. It holds the bool returned by the most
		/// recent Button call and is read back for branching.
		/// </summary>
		[Parameter(VariableType.OutputParameter, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// TRUE is registered first and FALSE second. In names only FALSE explicitly and uses
			// the parameterless ActivateTrigger for the true branch.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// A null image or options value passes through as null. A Value of the wrong type
			// throws InvalidCastException here, before any output is set or any trigger fires.
			result.Value = GUILayout.Button((Texture)imageIn.Value, (GUILayoutOption[])optionsIn.Value);
			imageOut.Value = imageIn.Value;
			optionsOut.Value = optionsIn.Value;

			// The branch reads result.Value back rather than a local, so it unboxes whatever the
			// Variable now holds. For example, a click stores true and the parameterless trigger
			// fires, while any other pass fires FALSE, so exactly one trigger runs per call.
			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}

	[VisualLogicBlock("Button", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(
@"GUILayout.Button()

Input parameters:
 - text (String)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
	public class GUILayoutButtonDo1 : LogicBlock
	{
		/// <summary>
		/// This is the text overload, and the Parameter attributes give both string ports explicit
		/// types and the shared name text, as in the Box blocks.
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
			result.Value = GUILayout.Button((string)textIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			optionsOut.Value = optionsIn.Value;

			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}

	[VisualLogicBlock("Button", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(
@"GUILayout.Button()

Input parameters:
 - content (GUIContent)
 - options (GUILayoutOption[])

Output parameters:
 - content (GUIContent)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
	public class GUILayoutButtonDo2 : LogicBlock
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
			result.Value = GUILayout.Button((GUIContent)contentIn.Value, (GUILayoutOption[])optionsIn.Value);
			contentOut.Value = contentIn.Value;
			optionsOut.Value = optionsIn.Value;

			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}



	/// <summary>
	/// This block takes a Texture plus an explicit GUIStyle, and the style input replaces the
	/// default button style for this call.
	/// </summary>
	[VisualLogicBlockDescription(
@"GUILayout.Button()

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
	[VisualLogicBlock("Button", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutButtonDo3 : LogicBlock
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
			result.Value = GUILayout.Button((Texture)imageIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			imageOut.Value = imageIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;

			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}



	[VisualLogicBlock("Button", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(
@"GUILayout.Button()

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
	public class GUILayoutButtonDo4 : LogicBlock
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
			// The steps run in the same order as the other overloads: draw and capture the click,
			// mirror the inputs, then branch.
			result.Value = GUILayout.Button((string)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;

			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}



	[VisualLogicBlock("Button", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(
@"GUILayout.Button()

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
	public class GUILayoutButtonDo5 : LogicBlock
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
			// The content overload lets one GUIContent carry text, image and tooltip together,
			// while style and options still arrive as separate ports.
			result.Value = GUILayout.Button((GUIContent)contentIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			contentOut.Value = contentIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;

			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
