/*
 * Starts an Animator cross-fade to a named state, with an explicit layer and a normalized start
 * time, all from graph inputs. In resolves the Animator from AnimatorIn. Without one, it sets
 * errorMessage, fires Error and stops. With one, it calls CrossFade, mirrors the four inputs onto
 * their outputs, puts the Animator in result and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// UnityEngine.Animator : Logic Block
	/// </summary>
	[VisualLogicBlock("CrossFade", "UnityEngine/Animator", ParentName = "Animator Do")]
	[VisualLogicBlockDescription("Animator.CrossFade()" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - Animator Instance (Animator)" + "\r\n" + " - stateName (String)" + "\r\n" + " - transitionDuration (Single)" + "\r\n" + " - layer (Int32)" + "\r\n" + " - normalizedTime (Single)" + "\r\n" + "" + "\r\n" + "Output parameters:" + "\r\n" + " - stateName (String)" + "\r\n" + " - transitionDuration (Single)" + "\r\n" + " - layer (Int32)" + "\r\n" + " - normalizedTime (Single)" + "\r\n" + "")]
	public class AnimatorCrossFadeDo2 : LogicBlock
	{
		public Variable AnimatorIn;
		[Parameter(VariableType.InputOutput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable stateNameIn;
		public Variable stateNameOut;
		public Variable transitionDurationIn;
		public Variable transitionDurationOut;
		public Variable layerIn;
		public Variable layerOut;
		/// <summary>
		/// Holds where in the target state playback begins, as a fraction of that state's length.
		/// For example, 0.5 starts it halfway through.
		/// </summary>
		public Variable normalizedTimeIn;
		public Variable normalizedTimeOut;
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
			// Every cast here runs before the outputs are touched. An input of the wrong type
			// therefore stops the block with no output changed and no trigger fired.
			animator.CrossFade((String)stateNameIn.Value, (Single)transitionDurationIn.Value, (Int32)layerIn.Value, (Single)normalizedTimeIn.Value);
			stateNameOut.Value = stateNameIn.Value;
			transitionDurationOut.Value = transitionDurationIn.Value;
			layerOut.Value = layerIn.Value;
			normalizedTimeOut.Value = normalizedTimeIn.Value;
			result.Value = animator;
			ActivateTrigger();
		}
	}
}
