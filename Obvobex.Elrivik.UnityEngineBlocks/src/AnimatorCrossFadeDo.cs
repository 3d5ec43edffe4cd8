/*
 * Runs Animator.CrossFade by state name, transition duration and layer, all taken from graph
 * inputs. In fetches the Animator from AnimatorIn. If there is none, it writes errorMessage and
 * fires Error. Otherwise it starts the fade, copies the three inputs to their outputs, hands the
 * Animator on through result and calls ActivateTrigger with no name.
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
	[VisualLogicBlockDescription("Animator.CrossFade()" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - Animator Instance (Animator)" + "\r\n" + " - stateName (String)" + "\r\n" + " - transitionDuration (Single)" + "\r\n" + " - layer (Int32)" + "\r\n" + "" + "\r\n" + "Output parameters:" + "\r\n" + " - stateName (String)" + "\r\n" + " - transitionDuration (Single)" + "\r\n" + " - layer (Int32)" + "\r\n" + "")]
	public class AnimatorCrossFadeDo : LogicBlock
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
			// Three cases end up here: an empty input, a value that is not an Animator (the as
			// cast yields null), and a destroyed Animator, which Unity's == treats as null. In
			// each case the outputs keep their earlier values.
			if (animator == null)
			{
				errorMessage.Value = "Animator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The casts run before any output is set, so if one fails, every output is left
			// unchanged and no trigger fires.
			animator.CrossFade((String)stateNameIn.Value, (Single)transitionDurationIn.Value, (Int32)layerIn.Value);
			stateNameOut.Value = stateNameIn.Value;
			transitionDurationOut.Value = transitionDurationIn.Value;
			layerOut.Value = layerIn.Value;
			result.Value = animator;
			ActivateTrigger();
		}
	}
}
