/*
 * Wraps the GetComponentsInParent overload that takes includeInactive as a logic block. In first
 * checks the GUIText input; if it is missing it sets errorMessage, fires Error and returns.
 * Otherwise it searches the GameObject and its ancestors for the Type, honouring includeInactive,
 * and stores the array in result. Both inputs are echoed to their outputs before ActivateTrigger
 * is called with no name.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[ObsoleteAttribute]
	public class GUITextGetComponentsInParentDo1 : LogicBlock
	{
		[ParameterAttribute(VariableType.In, typeof(UnityEngine.GUIText), Name = "GUIText Instance")]
		public Variable GUITextIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = new Variable();

		[ParameterAttribute(VariableType.In, typeof(System.Type), Name = "t")]
		public Variable tIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.Type), Name = "t")]
		public Variable tOut = new Variable();

		/// <summary>
		/// When true, components on inactive ancestor GameObjects are included in the search.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut = new Variable();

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
			// A null, mistyped or destroyed GUIText takes the Error branch.
			UnityEngine.GUIText GUITextInValue = GUITextIn.Value as UnityEngine.GUIText;

			if (GUITextInValue == null)
			{
				errorMessage.Value = "GUIText Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unboxing includeInactiveIn throws if the variable holds null or a non-bool. Because
			// that happens before any output is written, the outputs keep their previous values.
			result.Value = GUITextInValue.GetComponentsInParent((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);

			tOut.Value = tIn.Value;

			// Copies the flag that was actually used, for blocks further down the chain.
			includeInactiveOut.Value = includeInactiveIn.Value;

			ActivateTrigger();
		}
	}


}
