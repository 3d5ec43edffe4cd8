/*
 * Sets the underage flag on the LocalUser from LocalUserIn to valueIn. It echoes the value to
 * valueOut and the instance to result, then takes Exit; a null or wrong-typed input takes Error.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"SetUnderage",
		"UnityEngine/LocalUser",
		ParentName = "LocalUser Do"), 
	VisualLogicBlockDescription(@"LocalUser.SetUnderage()

Input parameters:
 - LocalUser Instance (LocalUser)
 - value (Boolean)

Output parameters:
 - value (Boolean)
")]
	public class LocalUserSetUnderageDo : LogicBlock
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
			
			// as returns null for a non-LocalUser input as well, so the message covers both cases.
			UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;

			if (localUser == null) 
			{
				errorMessage.Value = "LocalUser Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Only the instance check leads to Error. A null or non-bool valueIn throws from this
			// unboxing cast instead.
			localUser.SetUnderage((bool)valueIn.Value);

			valueOut.Value = valueIn.Value;
			result.Value = localUser;
			
			ActivateTrigger();
		}  
	}
}
