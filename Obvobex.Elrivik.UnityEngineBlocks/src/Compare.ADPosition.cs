/*
 * Provides a block that compares two ADPosition values for equality. It stores the answer in
 * result, then fires TRUE on a match or FALSE otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Compare two ADPosition enums //
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/ADPosition", ParentName = "ADPosition Do")]
	[VisualLogicBlockDescriptionAttribute("Compares the two ADPosition enumerations")]
	public class ADPositionCompareDo: LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		[ParameterAttribute(VariableType.LOCAL, typeof(Boolean), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			// Both inputs are unboxed to ADPosition. An empty input throws here before result is
			// written or any trigger fires.
			result.Value = ((ADPosition)lhs.Value) == ((ADPosition)rhs.Value);
			
			if((Boolean)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
