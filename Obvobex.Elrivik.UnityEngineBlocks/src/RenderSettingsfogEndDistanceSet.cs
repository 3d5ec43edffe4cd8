/*
 * When its entry trigger fires, copies the fogEndDistance input into RenderSettings.fogEndDistance
 * and then fires its outgoing triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("fogEndDistance", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set")]
	[VisualLogicBlockDescription("Sets fogEndDistance (Single) property of RenderSettings")]
	public class RenderSettingsfogEndDistanceSet : LogicBlock
	{
		public Variable fogEndDistance;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The distance is assigned before the triggers so that blocks reached next read it; if
			// Value holds anything other than a float, the cast throws and no trigger fires.
			RenderSettings.fogEndDistance = (System.Single)fogEndDistance.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
