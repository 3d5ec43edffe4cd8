/*
 * Copies an Animator's animatePhysics flag from AnimatorIn to animatephysicsOut, or reports a
 * missing Animator through errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("animatePhysics", "UnityEngine/Animator", ParentName = "Animator Get")]
	[VisualLogicBlockDescription("Return animatePhysics (Boolean) property of Animator")]
	public class AnimatoranimatePhysicsGet : LogicBlock
	{
		public Variable AnimatorIn;
		public Variable animatephysicsOut;

		[Parameter(VariableType.OutputParameter, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			// The as cast yields null both when no value is set and when the value is not an
			// Animator, so both cases take the Error branch.
			UnityEngine.Animator val = AnimatorIn.Value as UnityEngine.Animator;
			if(val == null)
			{
				errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
				return;
			}

			animatephysicsOut.Value = val.animatePhysics;
			ActivateTrigger();
		}
	}
}
