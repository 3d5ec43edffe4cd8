/*
 * Sets the user ID of the LocalUser from LocalUserIn to the string in idIn. It copies that string
 * to idOut and the instance to result before Exit, and a missing instance takes Error.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"SetUserID",
		"UnityEngine/LocalUser",
		ParentName = "[Inherited] LocalUser Do"), 
	VisualLogicBlockDescription(@"LocalUser.SetUserID()

Input parameters:
 - LocalUser Instance (LocalUser)
 - id (String)

Output parameters:
 - id (String)
")]
	public class LocalUserSetUserIDDo : LogicBlock
	{
		public Variable LocalUserIn;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable idIn;
		public Variable idOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			
			// as yields null for a value of another type, not only for an empty one, so both share
			// this check.
			UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;

			if (localUser == null) 
			{
				errorMessage.Value = "LocalUser Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// A null idIn passes the string cast and reaches SetUserID as null. A non-string value
			// throws here.
			localUser.SetUserID((string)idIn.Value);

			idOut.Value = idIn.Value;
			result.Value = localUser;
			
			ActivateTrigger();
		}  
	}
}
