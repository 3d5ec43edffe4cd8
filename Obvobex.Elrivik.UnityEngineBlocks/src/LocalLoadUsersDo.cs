/*
 * Hands an array of user IDs and a profile callback to Local.LoadUsers, echoes both through
 * userIDsOut and callbackOut, and outputs the Local instance in result before the parameterless
 * trigger fires. A missing Local sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadUsers", "UnityEngine/Local", ParentName = "Local Do")]
	[VisualLogicBlockDescription("Local.LoadUsers()\r\n\r\nInput parameters:\r\n - Local Instance (Local)\r\n - userIDs (String[])\r\n - callback (Action`1)\r\n\r\nOutput parameters:\r\n - userIDs (String[])\r\n - callback (Action<IUserProfile[]>)\r\n")]
	public class LocalLoadUsersDo : LogicBlock
	{
		public Variable LocalIn;
		[Parameter(VariableType.Value, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable userIDsIn;
		public Variable userIDsOut;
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
			// These reference casts accept null, so a null ID array or callback reaches LoadUsers
			// unchanged; a value of the wrong type throws InvalidCastException, which nothing here
			// catches.
			local.LoadUsers((String[])userIDsIn.Value, (Action<IUserProfile[]>)callbackIn.Value);
			userIDsOut.Value = userIDsIn.Value;
			callbackOut.Value = callbackIn.Value;
			result.Value = local;
			ActivateTrigger();
		}
	}
}
