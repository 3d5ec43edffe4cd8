/*
 * Starts Local.LoadAchievementDescriptions with the delegate held in callbackIn, then copies that
 * delegate to callbackOut and the Local instance to result before firing the parameterless
 * trigger. The descriptions themselves reach only the callback; this block neither waits for them
 * nor stores them.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadAchievementDescriptions", "UnityEngine/Local", ParentName = "Local Do")]
	[VisualLogicBlockDescription("Local.LoadAchievementDescriptions()\r\n\r\nInput parameters:\r\n - Local Instance (Local)\r\n - callback (Action`1)\r\n\r\nOutput parameters:\r\n - callback (Action<IAchievementDescription[]>)\r\n")]
	public class LocalLoadAchievementDescriptionsDo : LogicBlock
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
			// The cast needs callbackIn to hold an Action<IAchievementDescription[]> or null; any
			// other type throws here, before any output is written.
			local.LoadAchievementDescriptions((Action<IAchievementDescription[]>)callbackIn.Value);
			callbackOut.Value = callbackIn.Value;
			result.Value = local;
			ActivateTrigger();
		}
	}
}
