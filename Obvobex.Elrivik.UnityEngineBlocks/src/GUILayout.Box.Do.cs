/*
 * Wraps four overloads of Unity's GUILayout.Box as visual logic blocks, one class per argument
 * combination: content with options, image with style, text with style, and content with style.
 * When the entry trigger In fires, a block casts its input variables to that overload's parameter
 * types and draws the box. It then copies every input to its matching output and fires its trigger
 * followed by the custom triggers. No state is kept between calls beyond what the Variable fields
 * hold.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// This block takes GUIContent and layout options with no style argument, so Unity draws it
	/// with the skin's default box style.
	/// </summary>
	[VisualLogicBlock("Box", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(
@"GUILayout.Box()

Input parameters:
 - content (GUIContent)
 - options (GUILayoutOption[])

Output parameters:
 - content (GUIContent)
 - options (GUILayoutOption[])
")]
	public class GUILayoutBoxDo2 : LogicBlock
	{
		public Variable contentIn;
		public Variable contentOut;
		public Variable optionsIn;
		public Variable optionsOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Each Value is cast directly, so a null input reaches Box as null. A value of another
			// type throws InvalidCastException before any output is written or any trigger fires.
			GUILayout.Box((GUIContent)contentIn.Value, (GUILayoutOption[])optionsIn.Value);
			contentOut.Value = contentIn.Value;
			optionsOut.Value = optionsIn.Value;

			// Box returns nothing to branch on, so the parameterless trigger fires on every call
			// and the custom triggers follow it in that order.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true pairs with the ActivateCustomTriggers call in In, and every Box block
		/// here returns it. The Button and RepeatButton blocks do not override this method.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}



	[VisualLogicBlockDescription(
@"GUILayout.Box()

Input parameters:
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
	[VisualLogicBlock("Box", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutBoxDo3 : LogicBlock
	{
		public Variable imageIn;
		public Variable imageOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			GUILayout.Box((Texture)imageIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			imageOut.Value = imageIn.Value;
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



	[VisualLogicBlock("Box", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(
@"GUILayout.Box()

Input parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
	public class GUILayoutBoxDo4 : LogicBlock
	{
		/// <summary>
		/// Only the text ports carry Parameter attributes, which declare string as their type and
		/// give both the input and the output the display name text.
		/// </summary>
		[Parameter(VariableType.InputParameter, typeof(string), Name = "text")]
		public Variable textIn;
		[Parameter(VariableType.OutputParameter, typeof(string), Name = "text")]
		public Variable textOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			GUILayout.Box((string)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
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



	[VisualLogicBlockDescription(
@"GUILayout.Box()

Input parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
	[VisualLogicBlock("Box", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutBoxDo5 : LogicBlock
	{
		public Variable contentIn;
		public Variable contentOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			GUILayout.Box((GUIContent)contentIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			contentOut.Value = contentIn.Value;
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
}
