/*
 * Sets the authenticated flag on the LocalUser from LocalUserIn to valueIn. It echoes the value to
 * valueOut and the instance to result before Exit; a missing or non-LocalUser input goes to Error.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"SetAuthenticated",
		"UnityEngine/LocalUser",
		ParentName = "LocalUser Do"), 
	VisualLogicBlockDescription(@"LocalUser.SetAuthenticated()

Input parameters:
 - LocalUser Instance (LocalUser)
 - value (Boolean)

Output parameters:
 - value (Boolean)
")]
	public class LocalUserSetAuthenticatedDo : LogicBlock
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
			
			// as yields null for a wrong type as well as for an empty input, so both share the
			// Error path.
			UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;

			if (localUser == null) 
			{
				errorMessage.Value = "LocalUser Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// valueIn must unbox to bool; null or another type throws out of In, because only the
			// instance check is routed to Error.
			localUser.SetAuthenticated((bool)valueIn.Value);

			valueOut.Value = valueIn.Value;
			result.Value = localUser;
			
			ActivateTrigger();
		}  
	}
}
