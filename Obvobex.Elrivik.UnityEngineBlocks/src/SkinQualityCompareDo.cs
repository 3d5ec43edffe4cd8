/*
 * Compares two SkinQuality values for equality when In fires, stores the outcome in result and
 * branches on it.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Compares the two SkinQuality enumerations")]
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/SkinQuality", ParentName = "SkinQuality Do")]
	public class SkinQualityCompareDo : LogicBlock
	{
		public Variable lhs;

		public Variable rhs;

		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Only TRUE and FALSE are registered. A match goes through the parameterless
			// ActivateTrigger(), and a mismatch names FALSE explicitly.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Both inputs are unboxed to SkinQuality, so a null input throws before result is
			// written.
			result.Value = (SkinQuality)lhs.Value == (SkinQuality)rhs.Value;
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
