/*
 * Tests two AudioRolloffMode values for equality when In fires and writes the answer to result. A
 * match calls ActivateTrigger with no name, and a mismatch fires FALSE. OnInitializeDefaultData
 * registers the TRUE and FALSE triggers.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/AudioRolloffMode", ParentName = "AudioRolloffMode Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Compares the two AudioRolloffMode enumerations")]
	public class AudioRolloffModeCompareDo : Obvobex.Elrivik.Runtime.LogicBlock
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
			// Each side is unboxed to AudioRolloffMode, so a null input throws
			// NullReferenceException. Linear against Linear gives true, and Linear against
			// Logarithmic gives false.
			result.Value = ((AudioRolloffMode)lhs.Value == (AudioRolloffMode)rhs.Value);
		
			if((bool) result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
