/*
 * Builds a UserProfile from name, id, friend, state and image and stores it in result. It copies
 * each of the five inputs to its matching output and then fires the no-argument trigger. Any
 * exception along the way writes a fixed message to errorMessage and fires Error.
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

Input parameters:
 - name (String)
 - id (String)
 - friend (Boolean)
 - state (UserState)
 - image (Texture2D)

Output parameters:
 - name (String)
 - id (String)
 - friend (Boolean)
 - state (UserState)
 - image (Texture2D)
 - result (Instance of UserProfile)
 - errorMessage (String)
")]
public class UserProfileConstructor2 : LogicBlock
{
	[Parameter(VariableType.In, typeof(string), Name = "name")] 
	public Variable nameIn;
	[Parameter(VariableType.Out, typeof(string), Name = "name")] 
	public Variable nameOut;
	public Variable idIn; 
	public Variable idOut; 
	public Variable friendIn; 
	public Variable friendOut; 
	public Variable stateIn; 
	public Variable stateOut; 
	public Variable imageIn; 
	public Variable imageOut; 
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
			// Every cast runs inside the try. A null friendIn or stateIn throws on unboxing, and
			// so does an image that is neither null nor a Texture2D; each of these routes to
			// Error. A null name, id or image is passed to the constructor as null.
			result.Value = new UserProfile((string)nameIn.Value, (string)idIn.Value, (bool)friendIn.Value, (UserState)stateIn.Value, (Texture2D)imageIn.Value);
			  // The echoes follow the constructor call, so on a failed construction they keep
			  // their earlier values.
			  nameOut.Value = nameIn.Value;
 
			  idOut.Value = idIn.Value;
 
			  friendOut.Value = friendIn.Value;
 
			  stateOut.Value = stateIn.Value;
 
			  imageOut.Value = imageIn.Value;
 
 
			// Runs only after result and all five echoes are written.
			ActivateTrigger();
		}
		catch
		{
			// The same text is written for every kind of failure, because the exception itself is
			// dropped.
			errorMessage.Value = "Object creation error!";
			ActivateTrigger("Error");
		}
	}
}
}
