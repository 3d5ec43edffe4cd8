/*
 * Wraps the list-filling overload of GUIText.GetComponents as a logic block. The caller supplies a
 * List<Component> through resultsIn, and Unity fills it instead of allocating a new array. In
 * checks the instance first; a missing one sets errorMessage and fires Error. Otherwise it passes
 * the same list object to resultsOut, echoes the Type, and sends the GUIText itself to result so
 * later blocks can reuse it. It then calls ActivateTrigger with no name.
 */
using System;
using System.Collections.Generic;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	[VisualLogicBlockDescriptionAttribute(@"GUIText.GetComponents()

Input parameters:
 - GUIText Instance (GUIText)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	[ObsoleteAttribute]
	public class GUITextGetComponentsDo1 : LogicBlock
	{
		[ParameterAttribute(VariableType.In, typeof(UnityEngine.GUIText), Name = "GUIText Instance")]
		public Variable GUITextIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = new Variable();

		[ParameterAttribute(VariableType.In, typeof(System.Type), Name = "type")]
		public Variable typeIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.Type), Name = "type")]
		public Variable typeOut = new Variable();

		/// <summary>
		/// Input list that GetComponents fills in place.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
		public Variable resultsIn = new Variable();

		/// <summary>
		/// Receives the very list object from resultsIn, so both names refer to the same filled
		/// list.
		/// </summary>
		[ParameterAttribute(VariableType.Out, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
		public Variable resultsOut = new Variable();

		/// <summary>
		/// Echoes the GUIText instance; no component lookup result is stored here.
		/// </summary>
		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.GUIText), Name = "GUIText")]
		public Variable result = new Variable();

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");

			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.GUIText GUITextInValue = GUITextIn.Value as UnityEngine.GUIText;

			if (GUITextInValue == null)
			{
				errorMessage.Value = "GUIText Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unity clears the list before adding matches, so entries left over from an earlier
			// use are replaced, not appended to.
			GUITextInValue.GetComponents((System.Type)typeIn.Value, (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value);

			typeOut.Value = typeIn.Value;

			// This copies the reference, not the contents, so later changes to the list show
			// through both variables.
			resultsOut.Value = resultsIn.Value;

			result.Value = GUITextInValue;

			ActivateTrigger();
		}
	}


}
