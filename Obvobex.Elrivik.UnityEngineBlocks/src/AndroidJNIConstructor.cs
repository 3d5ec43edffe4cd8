/*
 * Constructs a new AndroidJNI object and places it in result, then calls ActivateTrigger() with no
 * name. Any exception from the constructor is swallowed by the bare catch and reported only as the
 * fixed "Object creation error!" text on "Error", so the original exception details are not kept.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AndroidJNI Constructor

Output parameters:
 - result (Instance of AndroidJNI)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Create")]
	public class AndroidJNIConstructor : LogicBlock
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
				result.Value = new UnityEngine.AndroidJNI();
				// Because this call is inside the try, a failure raised while it runs also lands
				// in the catch.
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
