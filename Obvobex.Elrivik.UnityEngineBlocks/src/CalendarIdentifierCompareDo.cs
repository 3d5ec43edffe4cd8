/*
 * Tests two CalendarIdentifier values for equality when In fires and writes the answer to result.
 * A match calls ActivateTrigger with no name, and a mismatch fires FALSE. TRUE and FALSE are
 * registered in OnInitializeDefaultData.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Compares the two CalendarIdentifier enumerations")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/CalendarIdentifier", ParentName = "CalendarIdentifier Do")]
	public class CalendarIdentifierCompareDo : Obvobex.Elrivik.Runtime.LogicBlock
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
			// Both sides are unboxed to the enum, so a null input throws NullReferenceException.
			// GregorianCalendar against GregorianCalendar gives true, while a different calendar
			// on either side gives false.
			result.Value = ((CalendarIdentifier)lhs.Value == (CalendarIdentifier)rhs.Value);
		
			if((bool) result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
