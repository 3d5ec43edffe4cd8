/*
 * Tests two BlendWeights inputs for equality, stores the outcome in the bool result and routes
 * flow to one of two registered triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Compares the two BlendWeights enumerations
	/// </summary>
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/BlendWeights",
		ParentName="BlendWeights Do" )]
	[VisualLogicBlockDescriptionAttribute("Compares the two BlendWeights enumerations")]
	public class BlendWeightsCompareDo: LogicBlock
	{
		public Variable lhs = new Variable(VariableType.In, typeof(BlendWeights), null);
		public Variable rhs = new Variable(VariableType.In, typeof(BlendWeights), null);
		[Parameter(VariableType.Out, typeof(bool), Name="result")]
		public Variable result = new Variable(VariableType.Out, typeof(bool), null);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Both inputs are unboxed to the enum, so a null input throws here before any trigger
			// fires.
			result.Value = (BlendWeights)lhs.Value == (BlendWeights)rhs.Value;
			if ((bool)result.Value)
			{
				ActivateTrigger();
				return ;
			}
			// Reached only when the values differ; the equal case returned after the parameterless
			// trigger call.
			ActivateTrigger("FALSE");
		}
	}
}
