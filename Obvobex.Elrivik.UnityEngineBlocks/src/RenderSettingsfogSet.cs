/*
 * When its entry trigger fires, switches fog on or off from the boolean fog input and then fires
 * its outgoing triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("fog", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set")]
	[VisualLogicBlockDescription("Sets fog (Boolean) property of RenderSettings")]
	public class RenderSettingsfogSet : LogicBlock
	{
		public Variable fog;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The flag is set before triggering so that downstream blocks see it; if Value holds
			// anything other than a bool, the cast throws and no trigger fires.
			RenderSettings.fog = (System.Boolean)fog.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
