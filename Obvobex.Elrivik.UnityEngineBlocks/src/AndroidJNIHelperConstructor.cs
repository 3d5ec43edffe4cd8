/*
 * Constructs a new AndroidJNIHelper object into result and calls ActivateTrigger() with no name.
 * If anything in the try block throws, the bare catch discards the exception. It then sets
 * errorMessage to the fixed "Object creation error!" text and fires "Error".
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AndroidJNIHelper Constructor

Output parameters:
 - result (Instance of AndroidJNIHelper)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/AndroidJNIHelper", ParentName = "AndroidJNIHelper Create")]
	public class AndroidJNIHelperConstructor : LogicBlock
	{
		public Variable result;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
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
				result.Value = new UnityEngine.AndroidJNIHelper();
				// A downstream failure raised during this call is caught by the same handler and
				// reported as a creation error.
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value="Object creation error!";
				ActivateTrigger("Error");
			}
		}

	}
}
