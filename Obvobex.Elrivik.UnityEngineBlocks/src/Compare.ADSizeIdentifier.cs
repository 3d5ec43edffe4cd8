/*
 * Provides a block that tests two ADSizeIdentifier values for equality. result is written first,
 * so blocks on either the TRUE or the FALSE path can read it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Compare two ADSizeIdentifier enums //
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/ADSizeIdentifier", ParentName = "ADSizeIdentifier Do")]
	[VisualLogicBlockDescriptionAttribute("Compares the two ADSizeIdentifier enumerations")]
	public class ADSizeIdentifierCompareDo: LogicBlock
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
			result.Value = ((ADSizeIdentifier)lhs.Value) == ((ADSizeIdentifier)rhs.Value);
			
			// The call without a name serves the match case: equal inputs set result to true and
			// take that path, while different inputs fire FALSE by name.
			if((Boolean)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
