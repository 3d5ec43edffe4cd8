/*
 * Hands an IUserProfile array to SetFriends on the LocalUser from LocalUserIn. It then echoes the
 * same array to friendsOut and the instance to result. A missing or non-LocalUser input takes
 * Error.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"SetFriends",
		"UnityEngine/LocalUser",
		ParentName = "LocalUser Do"), 
	VisualLogicBlockDescription(@"LocalUser.SetFriends()

Input parameters:
 - LocalUser Instance (LocalUser)
 - friends (IUserProfile[])

Output parameters:
 - friends (IUserProfile[])
")]
	public class LocalUserSetFriendsDo : LogicBlock
	{
		public Variable LocalUserIn;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable friendsIn;
		public Variable friendsOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			
			// Both an absent value and a value that is not a LocalUser become null here and get
			// the same message.
			UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;

			if (localUser == null) 
			{
				errorMessage.Value = "LocalUser Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// A null array passes this reference cast unchanged. A value of another type throws,
			// and is not routed to Error.
			localUser.SetFriends((UnityEngine.SocialPlatforms.IUserProfile[])friendsIn.Value);

			friendsOut.Value = friendsIn.Value;
			result.Value = localUser;
			
			ActivateTrigger();
		}  
	}
}
