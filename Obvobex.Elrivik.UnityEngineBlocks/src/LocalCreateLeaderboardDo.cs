/*
 * Asks a Local instance for a new ILeaderboard through CreateLeaderboard and stores it in result
 * before firing the parameterless trigger. The input is read with an as cast, so a null value and
 * a value of another type both end in the Error trigger with the same message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Local.CreateLeaderboard()\r\n\r\nInput parameters:\r\n - Local Instance (Local)\r\n\r\nOutput parameters:\r\n - result (ILeaderboard)\r\n")]
	[VisualLogicBlock("CreateLeaderboard", "UnityEngine/Local", ParentName = "Local Do")]
	public class LocalCreateLeaderboardDo : LogicBlock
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
				return;
			}
			result.Value = local.CreateLeaderboard();
			ActivateTrigger();
		}
	}
}
