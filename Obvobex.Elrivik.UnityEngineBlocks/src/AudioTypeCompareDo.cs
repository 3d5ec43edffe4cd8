/*
 * Compares two UnityEngine.AudioType values from lhs and rhs by unboxing each and testing
 * equality, and stores the outcome in result. It then fires the parameterless trigger when they
 * are equal and FALSE otherwise. A null or non-AudioType input makes the cast throw.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Compares the two AudioType enumerations")]
    [VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/AudioType", ParentName="AudioType Do")]  
    public class AudioTypeCompareDo : LogicBlock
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
			
		result.Value = ((UnityEngine.AudioType) lhs.Value == (UnityEngine.AudioType) rhs.Value) ;
			
			if ((System.Boolean) result.Value) {
				
				ActivateTrigger();
				
			} else {
				
				ActivateTrigger("FALSE");
				
			}
			
		}
	}
}
