/*
 * Compares two enum values and branches: In writes their equality to result, then calls
 * ActivateTrigger() with no name when they are equal, or fires "FALSE" when they differ.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/AnisotropicFiltering", ParentName = "AnisotropicFiltering Do")]
	[VisualLogicBlockDescription("Compares the two AnisotropicFiltering enumerations")]
	public class AnisotropicFilteringCompareDo : LogicBlock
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
			// These are unboxing casts, so a null or wrongly typed input throws here before result
			// is set.
			result.Value = ((AnisotropicFiltering)lhs.Value) == ((AnisotropicFiltering)rhs.Value) ;
			if ( (bool)result.Value )
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
