/*
 * Tests two CalendarUnit values for equality when In fires and stores the answer in result. A
 * match calls ActivateTrigger with no name, and a mismatch fires FALSE. OnInitializeDefaultData
 * registers TRUE and FALSE.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Compares the two CalendarUnit enumerations")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/CalendarUnit", ParentName = "CalendarUnit Do")]
	public class CalendarUnitCompareDo : Obvobex.Elrivik.Runtime.LogicBlock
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
			// Both inputs are unboxed to CalendarUnit, so a null input throws
			// NullReferenceException. Year against Year gives true, and Year against Month gives
			// false.
			result.Value = ((CalendarUnit)lhs.Value == (CalendarUnit)rhs.Value);
		
			if((bool) result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
