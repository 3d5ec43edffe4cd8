/*
 * Tests two TypeInferenceRules values for equality, stores the boolean in result, and branches on
 * it. Equal values fire the parameterless trigger, and unequal values fire "FALSE".
 */
#pragma warning disable 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq.Expressions;
	
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;



    [VisualLogicBlock("Compare", @"UnityEngine/[Enumerations]/TypeInferenceRules", ParentName = "TypeInferenceRules Do")]
    [VisualLogicBlockDescription(@"Compares the two TypeInferenceRules enumerations")]
    public class TypeInferenceRulesCompareDo : LogicBlock
    {
			public Variable lhs;
			
			public Variable rhs;
			
			[Parameter(VariableType.Output, typeof(System.Boolean), Name="result")]
			public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("TRUE");
			base.RegisterOutputTrigger("FALSE");
		}		

		
		[EntryTrigger()]
		public void In()
		{
			// Both operands are unboxed to the enum before comparing, so a null or incompatible
			// value in either input throws here before any trigger fires.
			result.Value = ((UnityEngineInternal.TypeInferenceRules)(lhs.Value) == (UnityEngineInternal.TypeInferenceRules)(rhs.Value));
			
			// The branch reads back the value just stored. For example, identical lhs and rhs
			// store true and call ActivateTrigger(), while different ones store false and take
			// "FALSE".
			if ((bool)result.Value == true)
				this.ActivateTrigger();
			else
				this.ActivateTrigger("FALSE");
  		}
    }
}
