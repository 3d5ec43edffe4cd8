/*
 * When In fires, tests two TerrainRenderFlags values for equality, stores the bool in result, and
 * takes the parameterless trigger when they are equal or the FALSE trigger when they are not.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Compares the two TerrainRenderFlags enumerations")]
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/TerrainRenderFlags", ParentName = "TerrainRenderFlags Do")]
	public class TerrainRenderFlagsCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Both inputs are unboxed to the enum, so each must hold a TerrainRenderFlags value.
			// Whole values are compared, so two values that share only some flag bits count as
			// unequal.
			result.Value = (TerrainRenderFlags)lhs.Value == (TerrainRenderFlags)rhs.Value;

			// result is written before branching, so blocks on either path can read it.
			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
