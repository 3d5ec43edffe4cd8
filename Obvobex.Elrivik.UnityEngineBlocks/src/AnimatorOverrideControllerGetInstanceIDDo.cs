/*
 * Returns the Unity instance ID of an AnimatorOverrideController as an int in result, or reports a
 * null or wrongly typed input through errorMessage and the Error trigger. The class is marked
 * Obsolete.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute(@"GetInstanceID", "UnityEngine/AnimatorOverrideController", ParentName = "[Inherited] AnimatorOverrideController Do")]
	[VisualLogicBlockDescription(@"AnimatorOverrideController.GetInstanceID()

Input parameters:
 - AnimatorOverrideController Instance (AnimatorOverrideController)

Output parameters:
 - result (Int32)
")]
	[Obsolete]
	public class AnimatorOverrideControllerGetInstanceIDDo : LogicBlock {
		public Variable AnimatorOverrideControllerIn;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// The Parameter attribute types result as int, and the value from GetInstanceID is stored
		/// boxed.
		/// </summary>
		[Parameter(VariableType.Out, typeof(int), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AnimatorOverrideController AnimatorOverrideController = AnimatorOverrideControllerIn.Value as AnimatorOverrideController;

			// Unity's overloaded == also treats a destroyed controller as null, so a destroyed
			// controller takes this branch as well.
			if(AnimatorOverrideController == null){
				this.errorMessage.Value = "AnimatorOverrideController Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			result.Value = AnimatorOverrideController.GetInstanceID();
			ActivateTrigger();
		}
	}
}
