/*
 * Sets the user name of the LocalUser from LocalUserIn to the string in nameIn. It echoes that
 * string to nameOut and the instance to result before Exit; a missing or non-LocalUser input takes
 * Error.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"SetUserName",
		"UnityEngine/LocalUser",
		ParentName = "[Inherited] LocalUser Do"), 
	VisualLogicBlockDescription(@"LocalUser.SetUserName()

Input parameters:
 - LocalUser Instance (LocalUser)
 - name (String)

Output parameters:
 - name (String)
")]
	public class LocalUserSetUserNameDo : LogicBlock
	{
		public Variable LocalUserIn;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Both name variables show the label "name". The VariableType keeps them apart: this one
		/// is an input port, and nameOut is a data output.
		/// </summary>
		[Parameter(VariableType.InPort, typeof(string), Name = "name")]
		public Variable nameIn;
		[Parameter(VariableType.Data, typeof(string), Name = "name")]
		public Variable nameOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			
			// A wrong-typed input becomes null through as, so it gets the same error as an empty
			// one.
			UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;

			if (localUser == null) 
			{
				errorMessage.Value = "LocalUser Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The string cast lets null through to SetUserName; any non-string value throws before
			// the Exit trigger.
			localUser.SetUserName((string)nameIn.Value);

			nameOut.Value = nameIn.Value;
			result.Value = localUser;
			
			ActivateTrigger();
		}  
	}
}
