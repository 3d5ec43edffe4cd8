/*
 * When its entry trigger fires, copies the fogStartDistance input into
 * RenderSettings.fogStartDistance and then fires its outgoing triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("fogStartDistance", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set")]
	[VisualLogicBlockDescription("Sets fogStartDistance (Single) property of RenderSettings")]
	public class RenderSettingsfogStartDistanceSet : LogicBlock
	{
		public Variable fogStartDistance;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The distance is assigned before the triggers so that blocks reached next read it; if
			// Value holds anything other than a float, the cast throws and no trigger fires.
			RenderSettings.fogStartDistance = (System.Single)fogStartDistance.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
