/*
 * Passes the callback from callbackIn to Local.LoadAchievements, echoes the same delegate through
 * callbackOut, then fires the parameterless trigger; a missing Local goes to Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadAchievements", "UnityEngine/Local", ParentName = "Local Do")]
	[VisualLogicBlockDescription("Local.LoadAchievements()\r\n\r\nInput parameters:\r\n - Local Instance (Local)\r\n - callback (Action`1)\r\n\r\nOutput parameters:\r\n - callback (Action<IAchievement[]>)\r\n")]
	public class LocalLoadAchievementsDo : LogicBlock
	{
		public Variable LocalIn;
		[Parameter(VariableType.Value, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable callbackIn;
		public Variable callbackOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			Local local = LocalIn.Value as Local;
			if (local == null)
			{
				errorMessage.Value = "Local Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// No try block surrounds this call, so an exception from the cast or the load leaves
			// In without firing either trigger.
			local.LoadAchievements((Action<IAchievement[]>)callbackIn.Value);
			callbackOut.Value = callbackIn.Value;
			// result carries the Local instance, not the loaded achievements, which arrive only
			// through the callback.
			result.Value = local;
			ActivateTrigger();
		}
	}
}
