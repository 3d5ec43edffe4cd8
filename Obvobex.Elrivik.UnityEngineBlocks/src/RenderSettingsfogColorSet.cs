/*
 * When its entry trigger fires, copies the fogColor input into RenderSettings.fogColor and then
 * fires its outgoing triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("fogColor", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set")]
	[VisualLogicBlockDescription("Sets fogColor (Color) property of RenderSettings")]
	public class RenderSettingsfogColorSet : LogicBlock
	{
		public Variable fogColor;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The colour is set before triggering so that downstream blocks see it; if Value does
			// not hold a Color, the cast throws and nothing fires.
			RenderSettings.fogColor = (Color)fogColor.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
