/*
 * When In fires, creates a new empty WWWForm and stores it in result, then fires the default
 * trigger. Any exception sets a fixed error message and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		@"WWWForm Constructor

Output parameters:
 - result (Instance of WWWForm)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/WWWForm", ParentName = "WWWForm Create")]
	public class WWWFormConstructor : LogicBlock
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
			// ActivateTrigger sits inside the try, so any exception it lets escape is also caught
			// and reported as an object creation error.
			try
			{
				result.Value = new WWWForm();
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
