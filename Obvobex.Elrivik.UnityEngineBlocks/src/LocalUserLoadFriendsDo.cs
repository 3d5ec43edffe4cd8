/*
 * Calls LoadFriends on the LocalUser from LocalUserIn with the callback from callbackIn. It then
 * copies that callback to callbackOut and the instance to result. A missing or non-LocalUser input
 * sets errorMessage and takes Error.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"LoadFriends",
		"UnityEngine/LocalUser",
		ParentName = "LocalUser Do"), 
	VisualLogicBlockDescription(@"LocalUser.LoadFriends()

Input parameters:
 - LocalUser Instance (LocalUser)
 - callback (Action`1)

Output parameters:
 - callback (Action<Boolean>)
")]
	public class LocalUserLoadFriendsDo : LogicBlock
	{
		public Variable LocalUserIn;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable callbackIn;
		public Variable callbackOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			
			// This null check covers both an empty input and a value of the wrong type, because as
			// yields null for either.
			UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;

			if (localUser == null) 
			{
				errorMessage.Value = "LocalUser Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// A callbackIn of another delegate type throws here rather than reaching Error. Exit
			// fires right after the call returns, whenever the callback runs.
			localUser.LoadFriends((Action<bool>)callbackIn.Value);

			callbackOut.Value = callbackIn.Value;
			result.Value = localUser;
			
			ActivateTrigger();
		}  
	}
}
