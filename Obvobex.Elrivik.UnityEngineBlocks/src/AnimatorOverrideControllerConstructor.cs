/*
 * Creates an AnimatorOverrideController into result, falling back to errorMessage and the Error
 * trigger when anything in the try block throws.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Instance", "UnityEngine/AnimatorOverrideController", ParentName = "AnimatorOverrideController Create")]
	[VisualLogicBlockDescription(@"AnimatorOverrideController Constructor

Output parameters:
 - result (Instance of AnimatorOverrideController)
 - errorMessage (String)
")]
	public class AnimatorOverrideControllerConstructor : LogicBlock {
		public Variable result;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			try {
				result.Value = new AnimatorOverrideController();
				// This call sits inside the try, so an exception it raises is also caught and
				// reported as an object creation error, with result already set.
				ActivateTrigger();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
