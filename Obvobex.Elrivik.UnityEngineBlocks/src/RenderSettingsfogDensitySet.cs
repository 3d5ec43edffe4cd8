/*
 * When its entry trigger fires, copies the fogDensity input into RenderSettings.fogDensity and
 * then fires its outgoing triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("fogDensity", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set")]
	[VisualLogicBlockDescription("Sets fogDensity (Single) property of RenderSettings")]
	public class RenderSettingsfogDensitySet : LogicBlock
	{
		public Variable fogDensity;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The density is assigned before the triggers so that blocks reached next read it; if
			// Value holds anything other than a float, the cast throws and no trigger fires.
			RenderSettings.fogDensity = (System.Single)fogDensity.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
