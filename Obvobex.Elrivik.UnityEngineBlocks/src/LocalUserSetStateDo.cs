/*
 * Sets a UserState on the LocalUser from LocalUserIn. It forwards the state to stateOut and the
 * instance to result before Exit; a missing or non-LocalUser input takes Error.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"SetState",
		"UnityEngine/LocalUser",
		ParentName = "[Inherited] LocalUser Do"), 
	VisualLogicBlockDescription(@"LocalUser.SetState()

Input parameters:
 - LocalUser Instance (LocalUser)
 - state (UserState)

Output parameters:
 - state (UserState)
")]
	public class LocalUserSetStateDo : LogicBlock
	{
		public Variable LocalUserIn;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable stateIn;
		public Variable stateOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			
			// A value of another type is treated the same as an empty input, because as yields
			// null for both.
			UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;

			if (localUser == null) 
			{
				errorMessage.Value = "LocalUser Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// stateIn must hold a boxed UserState, or its underlying integer type, for this
			// unboxing to work; null throws.
			localUser.SetState((UnityEngine.SocialPlatforms.UserState)stateIn.Value);

			stateOut.Value = stateIn.Value;
			result.Value = localUser;
			
			ActivateTrigger();
		}  
	}
}
