/*
 * Wraps GUIText.GetComponentInParent as a logic block. In checks the GUIText input and fires Error
 * with a message if the instance is missing. Otherwise it looks up a component of the given Type
 * on the GameObject and its parents. It writes the component to result, echoes the Type to tOut
 * and calls ActivateTrigger with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetComponentInParent", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	[VisualLogicBlockDescriptionAttribute(@"GUIText.GetComponentInParent()

Input parameters:
 - GUIText Instance (GUIText)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[ObsoleteAttribute]
	public class GUITextGetComponentInParentDo : LogicBlock
	{
		[ParameterAttribute(VariableType.In, typeof(UnityEngine.GUIText), Name = "GUIText Instance")]
		public Variable GUITextIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = new Variable();

		[ParameterAttribute(VariableType.In, typeof(System.Type), Name = "t")]
		public Variable tIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.Type), Name = "t")]
		public Variable tOut = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
		public Variable result = new Variable();

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");

			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// The as cast yields null for an empty input or a value of another type. Unity's
			// overloaded == also reports a destroyed component as null, so all three cases take
			// the Error branch.
			UnityEngine.GUIText GUITextInValue = GUITextIn.Value as UnityEngine.GUIText;

			if (GUITextInValue == null)
			{
				errorMessage.Value = "GUIText Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unity checks the object's own GameObject before its ancestors. When nothing matches,
			// result receives null and the block still continues normally.
			result.Value = GUITextInValue.GetComponentInParent((System.Type)tIn.Value);

			tOut.Value = tIn.Value;

			ActivateTrigger();
		}
	}


}
