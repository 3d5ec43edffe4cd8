/*
 * Wraps GUIText.GetComponentsInParent(Type) as a logic block. In sends a missing instance to Error
 * along with a message. Otherwise it gathers matching components from the GameObject and its
 * ancestors into result and echoes the Type to tOut. It then calls ActivateTrigger with no name.
 * The Do1 variant adds an includeInactive input.
 */
using System;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	[VisualLogicBlockDescriptionAttribute(@"GUIText.GetComponentsInParent()

Input parameters:
 - GUIText Instance (GUIText)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[ObsoleteAttribute]
	public class GUITextGetComponentsInParentDo : LogicBlock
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
			// Empty, mistyped and destroyed inputs all test as null here and take the Error
			// branch.
			UnityEngine.GUIText GUITextInValue = GUITextIn.Value as UnityEngine.GUIText;

			if (GUITextInValue == null)
			{
				errorMessage.Value = "GUIText Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The walk starts at the GUIText's own GameObject and moves up through its parents.
			// The default overload skips inactive ones.
			result.Value = GUITextInValue.GetComponentsInParent((System.Type)tIn.Value);

			tOut.Value = tIn.Value;

			ActivateTrigger();
		}
	}


}
