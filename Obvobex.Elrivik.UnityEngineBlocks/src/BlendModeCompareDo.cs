/*
 * Tests two UnityEngine.Rendering.BlendMode values from lhs and rhs for equality through unboxing
 * casts and keeps the bool in result. The branch reads result back: the parameterless trigger
 * fires when both hold the same member, and FALSE fires when they differ. Null or mistyped inputs
 * throw at the cast.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Compares the two BlendMode enumerations")]
    [VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/BlendMode", ParentName="BlendMode Do")]  
    public class BlendModeCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;

		[Parameter(VariableType.Out, typeof(System.Boolean), Name="result")] public Variable result;

		public override void OnInitializeDefaultData() 
        {
			
			//Output Triggers
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
			
		}
		
		[EntryTrigger]
		public void In()
		{
			
		result.Value = ((UnityEngine.Rendering.BlendMode) lhs.Value == (UnityEngine.Rendering.BlendMode) rhs.Value) ;
			
			if ((System.Boolean) result.Value) {
				
				ActivateTrigger();
				
			} else {
				
				ActivateTrigger("FALSE");
				
			}
			
		}
	}
}
