/*
 * Creates a new UnityEngine.SocialPlatforms.Local instance on entry and hands it out through
 * result with the parameterless trigger; any exception during creation becomes a fixed error
 * message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Local Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of Local)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/Local", ParentName = "Local Create")]
	public class LocalConstructor : LogicBlock
	{
		public Variable result;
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
			try
			{
				result.Value = new Local();
				ActivateTrigger();
			}
			catch
			{
				// The bare catch accepts every exception type, and result is left unassigned on
				// this path.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
