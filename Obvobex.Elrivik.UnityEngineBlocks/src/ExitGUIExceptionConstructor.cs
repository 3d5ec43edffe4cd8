/*
 * When In fires, this block creates a new ExitGUIException object and places it on result without
 * throwing it, then fires the plain trigger. Any exception during creation is caught and reported
 * through errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Instance", "UnityEngine/ExitGUIException", ParentName="ExitGUIException Create")]
	[VisualLogicBlockDescription ("ExitGUIException Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of ExitGUIException)\r\n - errorMessage (String)\r\n")]
	public class ExitGUIExceptionConstructor : LogicBlock
	{
		public Variable result;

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
				result.Value = new ExitGUIException();
				ActivateTrigger();
			}
			catch
			{
				// result is not assigned on this path.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	}
}
