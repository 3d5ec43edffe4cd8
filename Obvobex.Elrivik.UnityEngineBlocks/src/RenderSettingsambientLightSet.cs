/*
 * When its entry trigger fires, copies the ambientLight input into RenderSettings.ambientLight and
 * then fires its outgoing triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ambientLight", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set")]
	[VisualLogicBlockDescription("Sets ambientLight (Color) property of RenderSettings")]
	public class RenderSettingsambientLightSet : LogicBlock
	{
		public Variable ambientLight;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The setting is written before triggering so that downstream blocks see the new
			// colour; if Value does not hold a Color, the cast throws here and nothing fires.
			RenderSettings.ambientLight = (Color)ambientLight.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
