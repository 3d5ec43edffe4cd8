/*
 * When its entry trigger fires, copies the fogMode input into RenderSettings.fogMode and then
 * fires its outgoing triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("fogMode", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set")]
	[VisualLogicBlockDescription("Sets fogMode (FogMode) property of RenderSettings")]
	public class RenderSettingsfogModeSet : LogicBlock
	{
		public Variable fogMode;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The mode is set before triggering so that downstream blocks see it; if Value holds
			// an unrelated type, the cast throws and nothing fires.
			RenderSettings.fogMode = (FogMode)fogMode.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
