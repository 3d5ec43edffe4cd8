/*
 * Runs a tag comparison on a TextMesh held in a graph variable and branches on the outcome. In
 * casts the input, stores the Boolean from CompareTag in result, and copies the tag input to
 * tagOut. It then calls the parameterless ActivateTrigger when the tags match, or fires "FALSE"
 * otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("CompareTag", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
	[VisualLogicBlockDescription( @"TextMesh.CompareTag()

Input parameters:
 - TextMesh Instance (TextMesh)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	public class TextMeshCompareTagDo : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;

		[Parameter(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.Out, typeof(System.Boolean), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		[EntryTrigger]
		public void In()
		{
			// This is a direct cast, so a value that is not a TextMesh throws InvalidCastException
			// here. A null value gets through the cast and then throws NullReferenceException at
			// the CompareTag call.
			UnityEngine.TextMesh Instance=(UnityEngine.TextMesh)TextMeshIn.Value;
			result.Value = Instance.CompareTag((tagIn.Value as System.String));
			tagOut.Value = tagIn.Value;
			// result.Value was set one line above from a bool, so unboxing it here cannot fail.
			if((System.Boolean)result.Value == true)
				ActivateTrigger();
			else //FALSE
				ActivateTrigger("FALSE");
		}
	}
}
