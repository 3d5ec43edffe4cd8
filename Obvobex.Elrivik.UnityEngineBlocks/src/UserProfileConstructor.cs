/*
 * Creates a UserProfile with its parameterless constructor and stores it in result, then fires the
 * no-argument trigger. If anything in the try throws, it writes a fixed message to errorMessage
 * and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("Instance", "UnityEngine/UserProfile", ParentName = "UserProfile Create")]
[VisualLogicBlockDescription(
@"UserProfile Constructor

Output parameters:
 - result (Instance of UserProfile)
 - errorMessage (String)
")]
public class UserProfileConstructor : LogicBlock
{
	public Variable result; 
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")] 
	public Variable errorMessage; 

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		try
		{
			// result is set only if construction returns, so on Error it keeps whatever it held
			// before.
			result.Value = new UserProfile();
			// This call sits inside the try, so an exception raised while the trigger runs would
			// also be reported as a creation error.
			ActivateTrigger();
		}
		catch
		{
			// The caught exception is discarded, so this text is the same whatever failed.
			errorMessage.Value = "Object creation error!";
			ActivateTrigger("Error");
		}
	}
}
}
