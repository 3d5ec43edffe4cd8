/*
 * Compares two IMECompositionMode values, stores the outcome in result and branches on it. TRUE
 * and FALSE are registered; equal values leave through the parameterless ActivateTrigger call and
 * unequal ones through FALSE.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// LogicBlock: IMECompositionMode Do Compare
	[VisualLogicBlockDescription("Compares the two IMECompositionMode enumerations")]
	[VisualLogicBlockAttribute( "Compare", "UnityEngine/[Enumerations]/IMECompositionMode", ParentName = "IMECompositionMode Do" )]
	public class IMECompositionModeCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;

		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Both inputs are unboxed to the enum, so a null input throws before result is
			// written.
			result.Value = ( (IMECompositionMode)lhs.Value == (IMECompositionMode)rhs.Value ) ;
			if ((bool)result.Value) {
				ActivateTrigger();
				return;
			}
			ActivateTrigger("FALSE");
		}
	}
}
