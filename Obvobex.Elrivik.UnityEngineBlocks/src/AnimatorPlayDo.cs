/*
 * Plays a named Animator state on a given layer, from graph inputs. In looks for an Animator in
 * AnimatorIn. When there is none, it sets errorMessage and fires Error. Otherwise it calls
 * Animator.Play, copies stateName and layer to their outputs, puts the Animator in result and
 * fires the unnamed trigger.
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
	[VisualLogicBlockDescription("Animator.Play()" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - Animator Instance (Animator)" + "\r\n" + " - stateName (String)" + "\r\n" + " - layer (Int32)" + "\r\n" + "\r\n" + "Output parameters:" + "\r\n" + " - stateName (String)" + "\r\n" + " - layer (Int32)" + "\r\n" + "")]
	public class AnimatorPlayDo : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.InputOutput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable stateNameIn;
		public Variable stateNameOut;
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
			// Play switches state at once, with no blend. A layer of -1 lets Unity use the first
			// state it finds with that name.
			animator.Play((String)stateNameIn.Value, (Int32)layerIn.Value);
			stateNameOut.Value = stateNameIn.Value;
			layerOut.Value = layerIn.Value;
			result.Value = animator;
			ActivateTrigger();
		}
	}
}
