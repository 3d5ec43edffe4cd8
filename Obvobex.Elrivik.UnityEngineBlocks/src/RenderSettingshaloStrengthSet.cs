/*
 * When its entry trigger fires, copies the haloStrength input into RenderSettings.haloStrength and
 * then fires its outgoing triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("haloStrength", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set")]
	[VisualLogicBlockDescription("Sets haloStrength (Single) property of RenderSettings")]
	public class RenderSettingshaloStrengthSet : LogicBlock
	{
		public Variable haloStrength;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The strength is assigned before the triggers so that blocks reached next read it; if
			// Value holds anything other than a float, the cast throws and no trigger fires.
			RenderSettings.haloStrength = (System.Single)haloStrength.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
