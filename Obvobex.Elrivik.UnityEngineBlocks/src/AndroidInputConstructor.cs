/*
 * Wraps the AndroidInput constructor as a graph block: In builds an instance into result and fires
 * Exit. Any exception from the constructor, or from firing Exit, is swallowed, replaced by a fixed
 * message and routed to the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// AndroidInput Constructor
	//
	// Output parameters:
	//  result (Instance of AndroidInput)
	//  errorMessage (String)
	//
	[VisualLogicBlockAttribute("Instance", "UnityEngine/AndroidInput", ParentName = "AndroidInput Create")]
	[VisualLogicBlockDescriptionAttribute("AndroidInput Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of AndroidInput)\r\n - errorMessage (String)\r\n")]
	public class AndroidInputConstructor: LogicBlock
	{
		public Variable result;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			try
			{
				result.Value = new AndroidInput();
				ActivateTrigger();
				return;
			}
			catch
			{
				// The caught exception's details are dropped.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
				return;
			}
		}
	}
}
