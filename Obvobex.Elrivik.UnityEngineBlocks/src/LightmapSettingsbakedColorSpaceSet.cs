/*
 * Sets the static LightmapSettings.bakedColorSpace from the variable bakedColorSpace, then
 * continues through the parameterless ActivateTrigger and ActivateCustomTriggers.
 * GetUseCustomTriggers returns true, and only Exit is registered, so there is no Error path.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: LightmapSettings Set bakedColorSpace
	[VisualLogicBlockDescription("Sets bakedColorSpace (ColorSpace) property of LightmapSettings")]
	[VisualLogicBlockAttribute( "bakedColorSpace", "UnityEngine/LightmapSettings", ParentName = "LightmapSettings Set" )]
	public class LightmapSettingsbakedColorSpaceSet : LogicBlock
	{
		public Variable bakedColorSpace;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing a null value throws here.
			LightmapSettings.bakedColorSpace = (ColorSpace)bakedColorSpace.Value;

			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}

}
