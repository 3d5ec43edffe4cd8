/*
 * Tests two AudioReverbPreset values for equality when In fires and stores the answer in result.
 * It then branches: a match calls ActivateTrigger with no name, and a mismatch fires FALSE.
 * OnInitializeDefaultData registers TRUE and FALSE.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/AudioReverbPreset", ParentName = "AudioReverbPreset Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Compares the two AudioReverbPreset enumerations")]
	public class AudioReverbPresetCompareDo : Obvobex.Elrivik.Runtime.LogicBlock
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
			// Both inputs are unboxed to the enum, so a null input throws NullReferenceException.
			// Off against Off gives true, and Off against Generic gives false.
			result.Value = ((AudioReverbPreset)lhs.Value == (AudioReverbPreset)rhs.Value);
		
			if((bool) result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
