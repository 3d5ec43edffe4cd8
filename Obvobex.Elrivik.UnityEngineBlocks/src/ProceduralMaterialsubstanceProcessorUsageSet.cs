/*
 * Sets the static ProceduralMaterial.substanceProcessorUsage from a ProceduralProcessorUsage
 * input. Because the property is static, the block needs no material, does no null check and
 * registers no Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("substanceProcessorUsage", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Set")]
	[VisualLogicBlockDescription("Sets substanceProcessorUsage (ProceduralProcessorUsage) property of ProceduralMaterial")]
	public class ProceduralMaterialsubstanceProcessorUsageSet : LogicBlock
	{
		public Variable substanceProcessorUsage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Set property value from an input
			UnityEngine.ProceduralMaterial.substanceProcessorUsage = (ProceduralProcessorUsage)substanceProcessorUsage.Value;

			// The parameterless trigger fires first, then the custom triggers, which are enabled
			// because GetUseCustomTriggers returns true.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
