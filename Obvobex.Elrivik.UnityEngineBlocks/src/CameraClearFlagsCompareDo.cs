/*
 * Checks whether lhs and rhs hold the same UnityEngine.CameraClearFlags value and writes the bool
 * to result. Equal inputs go to the parameterless trigger and unequal ones to FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Compares the two CameraClearFlags enumerations")]
    [VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/CameraClearFlags", ParentName="CameraClearFlags Do")]  
    public class CameraClearFlagsCompareDo : LogicBlock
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
			
		// This is plain equality of whole values after unboxing, not a test of individual bits; a
		// null or mistyped input throws here.
		result.Value = ((UnityEngine.CameraClearFlags) lhs.Value == (UnityEngine.CameraClearFlags) rhs.Value) ;
			
			if ((System.Boolean) result.Value) {
				
				ActivateTrigger();
				
			} else {
				
				ActivateTrigger("FALSE");
				
			}
			
		}
	}
}
