/*
 * Plays an Animator state picked by hash, on a given layer, with Unity's default start time. In
 * checks AnimatorIn for an Animator. When none is there, it sets errorMessage and fires Error.
 * Otherwise it calls Play, copies hash and layer to their outputs, stores the Animator in result
 * and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// UnityEngine.Animator : Logic Block
	/// </summary>
	[VisualLogicBlock("Play", "UnityEngine/Animator", ParentName = "Animator Do")]
	[VisualLogicBlockDescription("Animator.Play()" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - Animator Instance (Animator)" + "\r\n" + " - stateNameHash (Int32)" + "\r\n" + " - layer (Int32)" + "\r\n" + "" + "\r\n" + "Output parameters:" + "\r\n" + " - stateNameHash (Int32)" + "\r\n" + " - layer (Int32)" + "\r\n" + "")]
	public class AnimatorPlayDo4 : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.InputOutput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable stateNameHashIn;
		public Variable stateNameHashOut;
		public Variable layerIn;
		public Variable layerOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Animator animator = (AnimatorIn.Value as UnityEngine.Animator);
			if (animator == null)
			{
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The casts run before the outputs are set, so an input of the wrong type leaves both
			// outputs and result unchanged.
			animator.Play((Int32)stateNameHashIn.Value, (Int32)layerIn.Value);
			stateNameHashOut.Value = stateNameHashIn.Value;
			layerOut.Value = layerIn.Value;
			result.Value = animator;
			ActivateTrigger();
		}
	}
}
