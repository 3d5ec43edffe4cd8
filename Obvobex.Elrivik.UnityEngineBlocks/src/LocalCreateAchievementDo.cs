/*
 * Calls CreateAchievement on the Local instance from LocalIn and outputs the returned IAchievement
 * through result, then fires the parameterless trigger; a null or non-Local input fires Error with
 * a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Local.CreateAchievement()\r\n\r\nInput parameters:\r\n - Local Instance (Local)\r\n\r\nOutput parameters:\r\n - result (IAchievement)\r\n")]
	[VisualLogicBlock("CreateAchievement", "UnityEngine/Local", ParentName = "Local Do")]
	public class LocalCreateAchievementDo : LogicBlock
	{
		public Variable LocalIn;
		[Parameter(VariableType.Value, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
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
				// Returning here keeps the parameterless trigger from also firing after Error.
				return;
			}
			result.Value = local.CreateAchievement();
			ActivateTrigger();
		}
	}
}
