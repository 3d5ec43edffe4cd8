/*
 * Tests two CompareFunction values from UnityEngine.Rendering for equality when In fires and
 * stores the answer in result. A match calls ActivateTrigger with no name, and a mismatch fires
 * FALSE. OnInitializeDefaultData registers the TRUE and FALSE triggers.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Compares the two CompareFunction enumerations")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/CompareFunction", ParentName = "CompareFunction Do")]
	public class CompareFunctionCompareDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable lhs;
		public Obvobex.Elrivik.Runtime.Variable rhs;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutPut, typeof(bool), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// Both sides are unboxed to CompareFunction, so a null input throws
			// NullReferenceException. Less against Less gives true, and Less against LessEqual
			// gives false.
			result.Value = ((CompareFunction)lhs.Value == (CompareFunction)rhs.Value);
		
			if((bool) result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
