/*
 * Calls SetState on the UserProfile from UserProfileIn with the UserState from stateIn. It then
 * copies stateIn to stateOut, passes the same profile out on result, and fires the no-argument
 * trigger. A missing profile writes a message to errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(
@"UserProfile.SetState()

Input parameters:
 - UserProfile Instance (UserProfile)
 - state (UserState)

Output parameters:
 - state (UserState)
")]
[VisualLogicBlock("SetState", "UnityEngine/UserProfile", ParentName = "UserProfile Do")]
public class UserProfileSetStateDo : LogicBlock
{
	public Variable UserProfileIn; 
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")] 
	public Variable errorMessage;
	public Variable stateIn; 
	public Variable stateOut; 
	public Variable result; 

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		// A null input or an object that is not a UserProfile both become null here and go to the
		// Error branch.
		var instance = UserProfileIn.Value as UserProfile;
		if (instance == null)
		{
			errorMessage.Value = "UserProfile Instance is NULL";
			ActivateTrigger("Error");
			// Stopping here keeps stateOut and result at their old values whenever Error fires.
			return;
		}
		// No try surrounds this call. A null stateIn, or a value that does not unbox to UserState,
		// throws out of In with no trigger fired.
		instance.SetState((UserState)stateIn.Value);
		  stateOut.Value = stateIn.Value;
 
 
		// result refers to the same object that UserProfileIn holds, so both see the new state.
		result.Value = instance;
		ActivateTrigger();
	}
}
}
