/*
 * Sets the friend flag on the LocalUser from LocalUserIn to valueIn. It echoes the value to
 * valueOut and the instance to result before Exit; a null or non-LocalUser input takes Error.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"SetIsFriend",
		"UnityEngine/LocalUser",
		ParentName = "[Inherited] LocalUser Do"), 
	VisualLogicBlockDescription(@"LocalUser.SetIsFriend()

Input parameters:
 - LocalUser Instance (LocalUser)
 - value (Boolean)

Output parameters:
 - value (Boolean)
")]
	public class LocalUserSetIsFriendDo : LogicBlock
	{
		public Variable LocalUserIn;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			
			// The as cast returns null for a wrong type too, so that case also reaches the NULL
			// message.
			UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;

			if (localUser == null) 
			{
				errorMessage.Value = "LocalUser Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Unboxing valueIn to bool throws on null or non-bool input. That exception leaves In
			// directly instead of taking Error.
			localUser.SetIsFriend((bool)valueIn.Value);

			valueOut.Value = valueIn.Value;
			result.Value = localUser;
			
			ActivateTrigger();
		}  
	}
}
