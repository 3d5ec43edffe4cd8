/*
 * Wraps Unity's GUIText.CompareTag as a visual logic block that branches on the answer.
 * OnInitializeDefaultData registers the TRUE and FALSE output triggers. When the block is entered,
 * In reads the GUIText and tag inputs, stores the comparison in result, copies the tag to tagOut,
 * and then picks a branch. A failed match fires FALSE by name, while a match calls ActivateTrigger
 * with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("CompareTag", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	[VisualLogicBlockDescriptionAttribute(@"GUIText.CompareTag()

Input parameters:
 - GUIText Instance (GUIText)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[ObsoleteAttribute]
	public class GUITextCompareTagDo : LogicBlock
	{
		[ParameterAttribute(VariableType.In, typeof(UnityEngine.GUIText), Name = "GUIText")]
		public Variable GUITextIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = new Variable();

		[ParameterAttribute(VariableType.In, typeof(System.String), Name = "tag")]
		public Variable tagIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.String), Name = "tag")]
		public Variable tagOut = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.Boolean), Name = "result")]
		public Variable result = new Variable();

		/// <summary>
		/// Declares the two output triggers that In chooses between.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");

			RegisterOutputTrigger("FALSE");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.GUIText GUITextInValue = (UnityEngine.GUIText)GUITextIn.Value;

			// CompareTag checks the GameObject's tag for an exact match.
			result.Value = GUITextInValue.CompareTag((System.String)tagIn.Value);

			tagOut.Value = tagIn.Value;

			// result was just set from a bool, so unboxing it here cannot fail.
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}


}
