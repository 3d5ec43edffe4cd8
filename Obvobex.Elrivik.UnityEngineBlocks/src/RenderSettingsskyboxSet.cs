/*
 * When its entry trigger fires, assigns the skybox input material to RenderSettings.skybox and
 * then fires its outgoing triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("skybox", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set")]
	[VisualLogicBlockDescription("Sets skybox (Material) property of RenderSettings")]
	public class RenderSettingsskyboxSet : LogicBlock
	{
		public Variable skybox;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A null Value passes this reference cast and assigns null to the skybox, while a
			// non-Material value throws before any trigger fires.
			RenderSettings.skybox = (Material)skybox.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
