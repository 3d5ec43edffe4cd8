/*
 * Wraps the GetComponentsInChildren overload that takes includeInactive as a logic block. In
 * checks the GUIText input, fires Error with a message if it is missing, and otherwise searches
 * the GameObject and its children for the given Type. The array goes to result, and both inputs
 * are echoed to their outputs. It then calls ActivateTrigger with no name.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[ObsoleteAttribute]
	public class GUITextGetComponentsInChildrenDo1 : LogicBlock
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
		/// Passed straight to Unity. When true, components on inactive child GameObjects are also
		/// returned.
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
			// The as cast and Unity's null check send empty, mistyped or destroyed inputs to
			// Error.
			UnityEngine.GUIText GUITextInValue = GUITextIn.Value as UnityEngine.GUIText;

			if (GUITextInValue == null)
			{
				errorMessage.Value = "GUIText Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// includeInactiveIn is unboxed to bool. A null there throws NullReferenceException and
			// a non-bool value throws InvalidCastException, in both cases before any output is
			// written.
			result.Value = GUITextInValue.GetComponentsInChildren((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);

			tOut.Value = tIn.Value;

			// The inputs are echoed only after the call succeeds, so an exception above leaves
			// every output unchanged.
			includeInactiveOut.Value = includeInactiveIn.Value;

			ActivateTrigger();
		}
	}


}
