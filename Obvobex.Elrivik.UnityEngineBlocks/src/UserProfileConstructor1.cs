/*
 * Builds a UserProfile from the name, id and friend inputs and stores it in result. It echoes the
 * three inputs to their outputs and then fires the no-argument trigger. Any exception in that
 * sequence writes a fixed message to errorMessage and fires Error.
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

Output parameters:
 - name (String)
 - id (String)
 - friend (Boolean)
 - result (Instance of UserProfile)
 - errorMessage (String)
")]
public class UserProfileConstructor1 : LogicBlock
{
	[Parameter(VariableType.In, typeof(string), Name = "name")] 
	public Variable nameIn;
	[Parameter(VariableType.Out, typeof(string), Name = "name")] 
	public Variable nameOut;
	public Variable idIn; 
	public Variable idOut; 
	public Variable friendIn; 
	public Variable friendOut; 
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
			// The casts run inside the try. A null or non-bool friendIn throws on unboxing and
			// leads to Error, while a null name or id passes its string cast as null and reaches
			// the constructor.
			result.Value = new UserProfile((string)nameIn.Value, (string)idIn.Value, (bool)friendIn.Value);
			  // The echoes are written only after construction succeeds, so after an early failure
			  // they keep their previous values.
			  nameOut.Value = nameIn.Value;
 
			  idOut.Value = idIn.Value;
 
			  friendOut.Value = friendIn.Value;
 
 
			// Fires only after result and all three echoes are set, so the next block sees a
			// complete set of outputs.
			ActivateTrigger();
		}
		catch
		{
			// The exception's details are dropped; only this fixed text reaches errorMessage.
			errorMessage.Value = "Object creation error!";
			ActivateTrigger("Error");
		}
	}
}
}
