/*
 * When its entry trigger fires, copies the flareStrength input into RenderSettings.flareStrength
 * and then fires its outgoing triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("flareStrength", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set")]
	[VisualLogicBlockDescription("Sets flareStrength (Single) property of RenderSettings")]
	public class RenderSettingsflareStrengthSet : LogicBlock
	{
		public Variable flareStrength;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The value is assigned before the triggers so that blocks reached next read the new
			// strength; if Value holds anything other than a float, the cast throws and no trigger
			// fires.
			RenderSettings.flareStrength = (System.Single)flareStrength.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
