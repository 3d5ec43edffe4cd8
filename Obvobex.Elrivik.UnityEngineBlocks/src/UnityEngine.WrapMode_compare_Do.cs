/*
 * Compares two WrapMode values when In fires, stores the outcome as a bool output, and then fires
 * one of two branches, TRUE when the values are equal and FALSE when they are not.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("Compares the two WrapMode enumerations")]
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/WrapMode",ParentName="WrapMode Do")]
	public class WrapModeCompareDo : LogicBlock {
		
		public Variable lhs;
		public Variable rhs;
		[Parameter(VariableType.Output, typeof (bool), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Both inputs are unboxed with hard casts, so a null or non-enum value throws. For
			// example, Loop against Loop stores true, while Loop against Once stores false.
			result.Value = (WrapMode)lhs.Value == (WrapMode)rhs.Value ? true : false;
			// The unnamed call is the TRUE branch here; the FALSE branch has to be named.
			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
