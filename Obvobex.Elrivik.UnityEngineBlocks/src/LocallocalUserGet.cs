/*
 * Reads the localUser property of a Local instance into localuserOut and fires the parameterless
 * trigger; a missing instance writes an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return localUser (ILocalUser) property of Local")]
	[VisualLogicBlock("localUser", "UnityEngine/Local", ParentName = "Local Get")]
	public class LocallocalUserGet : LogicBlock
	{
		public Variable LocalIn;
		public Variable localuserOut;
		[Parameter(VariableType.Value, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			Local local = LocalIn.Value as Local;
			// Switching on the bool covers both of its values, so exactly one case runs and
			// exactly one trigger fires per entry.
			switch (local != null)
			{
				case false:
					errorMessage.Value = "Local is NULL";
					ActivateTrigger("Error");
					break;
				case true:
					localuserOut.Value = local.localUser;
					ActivateTrigger();
					break;
			}
		}
	}
}
