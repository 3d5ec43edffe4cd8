/*
 * Calls SetIsFriend on the UserProfile taken from UserProfileIn, passing the bool from valueIn. It
 * then copies valueIn to valueOut, passes the same profile out on result, and fires the
 * no-argument trigger. When no profile is available, it writes a message to errorMessage and fires
 * Error without touching the other outputs.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("SetIsFriend", "UnityEngine/UserProfile", ParentName = "UserProfile Do")]
[VisualLogicBlockDescription(
@"UserProfile.SetIsFriend()

Input parameters:
 - UserProfile Instance (UserProfile)
 - value (Boolean)

Output parameters:
 - value (Boolean)
")]
public class UserProfileSetIsFriendDo : LogicBlock
{
	public Variable UserProfileIn; 
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")] 
	public Variable errorMessage;
	public Variable valueIn; 
	public Variable valueOut; 
	public Variable result; 

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		// as yields null both for an empty input and for an object of another type, so either case
		// takes the Error branch below.
		var instance = UserProfileIn.Value as UserProfile;
		if (instance == null)
		{
			errorMessage.Value = "UserProfile Instance is NULL";
			ActivateTrigger("Error");
			// Returning here leaves valueOut and result unchanged on the Error path.
			return;
		}
		// There is no try around this call. A null or non-bool valueIn throws out of In rather
		// than firing Error, and in that case neither valueOut nor result is written.
		instance.SetIsFriend((bool)valueIn.Value);
		  valueOut.Value = valueIn.Value;
 
 
		// UserProfile is a class, so result refers to the same object as the input, now carrying
		// the new friend flag.
		result.Value = instance;
		ActivateTrigger();
	}
}
}
