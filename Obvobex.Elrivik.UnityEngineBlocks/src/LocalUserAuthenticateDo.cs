/*
 * Calls Authenticate on the LocalUser from LocalUserIn, passing the callback from callbackIn. It
 * then forwards that callback to callbackOut and the same instance to result so later blocks can
 * chain on it. A null or non-LocalUser input takes the Error path instead.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"Authenticate",
		"UnityEngine/LocalUser",
		ParentName = "LocalUser Do"), 
	VisualLogicBlockDescription(@"LocalUser.Authenticate()

Input parameters:
 - LocalUser Instance (LocalUser)
 - callback (Action`1)

Output parameters:
 - callback (Action<Boolean>)
")]
	public class LocalUserAuthenticateDo : LogicBlock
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
			
			// as returns null both for a missing value and for a value of another type, so both
			// cases get the same message.
			UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;

			if (localUser == null) 
			{
				errorMessage.Value = "LocalUser Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The block reads no outcome itself; success or failure reaches the graph only through
			// the callback. Exit fires as soon as this call returns.
			localUser.Authenticate((Action<bool>)callbackIn.Value);

			callbackOut.Value = callbackIn.Value;
			result.Value = localUser;
			
			ActivateTrigger();
		}  
	}
}
