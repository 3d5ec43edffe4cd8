/*
 * Wraps GUIText.GetComponentsInChildren(Type) as a logic block. In rejects a missing instance by
 * setting errorMessage and firing Error. Otherwise it collects matching components from the
 * GameObject and its descendants into result. It echoes the Type to tOut and calls ActivateTrigger
 * with no name. Unlike the Do1 variant, this overload has no includeInactive input.
 */
using System;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	[VisualLogicBlockDescriptionAttribute(@"GUIText.GetComponentsInChildren()

Input parameters:
 - GUIText Instance (GUIText)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[ObsoleteAttribute]
	public class GUITextGetComponentsInChildrenDo : LogicBlock
	{
		[ParameterAttribute(VariableType.In, typeof(UnityEngine.GUIText), Name = "GUIText Instance")]
		public Variable GUITextIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = new Variable();

		[ParameterAttribute(VariableType.In, typeof(System.Type), Name = "t")]
		public Variable tIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.Type), Name = "t")]
		public Variable tOut = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result = new Variable();

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");

			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// Null, a value of another type and a destroyed GUIText all lead to the Error branch.
			UnityEngine.GUIText GUITextInValue = GUITextIn.Value as UnityEngine.GUIText;

			if (GUITextInValue == null)
			{
				errorMessage.Value = "GUIText Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// This overload leaves out inactive children, and the search includes the GUIText's
			// own GameObject as well as its descendants.
			result.Value = GUITextInValue.GetComponentsInChildren((System.Type)tIn.Value);

			tOut.Value = tIn.Value;

			ActivateTrigger();
		}
	}


}
