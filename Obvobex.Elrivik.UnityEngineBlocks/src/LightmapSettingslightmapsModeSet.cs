/*
 * Writes the LightmapsMode in the variable lightmapsMode to the static
 * LightmapSettings.lightmapsMode, then continues through ActivateTrigger and
 * ActivateCustomTriggers. GetUseCustomTriggers returns true, and only Exit is registered.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: LightmapSettings Set lightmapsMode
	[VisualLogicBlockDescription("Sets lightmapsMode (LightmapsMode) property of LightmapSettings")]
	[VisualLogicBlockAttribute( "lightmapsMode", "UnityEngine/LightmapSettings", ParentName = "LightmapSettings Set" )]
	public class LightmapSettingslightmapsModeSet : LogicBlock
	{
		public Variable lightmapsMode;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing to the enum throws if the variable holds null.
			LightmapSettings.lightmapsMode = (LightmapsMode)lightmapsMode.Value;

			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}

}
