/*
 * Creates a new LocalUser and stores it in result, then takes Exit. If anything inside the try
 * throws, it instead writes a fixed message and takes Error.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"Instance",
		"UnityEngine/LocalUser",
		ParentName="LocalUser Create"),
	VisualLogicBlockDescription(@"LocalUser Constructor

Output parameters:
 - result (Instance of LocalUser)
 - errorMessage (String)
")]
	public class LocalUserConstructor : LogicBlock
	{
		public Variable result;
		[Parameter(VariableType.Data, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			
			try
			{
				// create instance
				result.Value = new UnityEngine.SocialPlatforms.Impl.LocalUser();
				// ActivateTrigger is inside the try. An exception escaping from it therefore also
				// lands in the catch and takes Error, even though result is already set.
				ActivateTrigger();
			}
			catch
			{
				// in case of error
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}  
	}
}
