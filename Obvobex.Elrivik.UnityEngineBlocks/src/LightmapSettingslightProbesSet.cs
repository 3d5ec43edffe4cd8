/*
 * Assigns the LightProbes in the variable lightProbes to the static LightmapSettings.lightProbes,
 * then runs ActivateTrigger and ActivateCustomTriggers. GetUseCustomTriggers returns true, and
 * Exit is the only registered trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	// LogicBlock: LightmapSettings Set lightProbes
	[VisualLogicBlockDescription("Sets lightProbes (LightProbes) property of LightmapSettings")]
	[VisualLogicBlockAttribute( "lightProbes", "UnityEngine/LightmapSettings", ParentName = "LightmapSettings Set" )]
	public class LightmapSettingslightProbesSet : LogicBlock
	{
		public Variable lightProbes;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A null value passes this reference cast and is assigned.
			LightmapSettings.lightProbes = (LightProbes)lightProbes.Value;

			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}

}
