/*
 * When its entry trigger fires, copies the flareFadeSpeed input into RenderSettings.flareFadeSpeed
 * and then fires its outgoing triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("flareFadeSpeed", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set")]
	[VisualLogicBlockDescription("Sets flareFadeSpeed (Single) property of RenderSettings")]
	public class RenderSettingsflareFadeSpeedSet : LogicBlock
	{
		public Variable flareFadeSpeed;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The value is assigned before the triggers so that blocks reached next read the new
			// speed; if Value holds anything other than a float, the cast throws and no trigger
			// fires.
			RenderSettings.flareFadeSpeed = (System.Single)flareFadeSpeed.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
