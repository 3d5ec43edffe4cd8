/*
 * Wraps GUIText.GetComponents(Type) as a logic block. In takes the GUIText instance and a Type and
 * returns a new Component array in result. A missing or destroyed instance sets errorMessage and
 * fires Error, and no output is written. On success it echoes the Type to typeOut and calls
 * ActivateTrigger with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	[VisualLogicBlockDescriptionAttribute(@"GUIText.GetComponents()

Input parameters:
 - GUIText Instance (GUIText)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[ObsoleteAttribute]
	public class GUITextGetComponentsDo : LogicBlock
	{
		[ParameterAttribute(VariableType.In, typeof(UnityEngine.GUIText), Name = "GUIText Instance")]
		public Variable GUITextIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = new Variable();

		[ParameterAttribute(VariableType.In, typeof(System.Type), Name = "type")]
		public Variable typeIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.Type), Name = "type")]
		public Variable typeOut = new Variable();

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
			// A null input, a non-GUIText value or a destroyed component all compare equal to null
			// here.
			UnityEngine.GUIText GUITextInValue = GUITextIn.Value as UnityEngine.GUIText;

			if (GUITextInValue == null)
			{
				errorMessage.Value = "GUIText Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The array covers only the GameObject that owns this GUIText, not its parents or
			// children. It is empty, not null, when nothing matches.
			result.Value = GUITextInValue.GetComponents((System.Type)typeIn.Value);

			typeOut.Value = typeIn.Value;

			ActivateTrigger();
		}
	}


}
