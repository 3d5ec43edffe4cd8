/*
 * Writes playAutomaticallyIn into an Animation's playAutomatically flag and forwards the same
 * component through AnimationOut so later blocks can act on it. A null or non-Animation input is
 * reported through errorMessage and Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets playAutomatically (Boolean) property of Animation")]
	[VisualLogicBlock("playAutomatically", "UnityEngine/Animation", ParentName = "Animation Set")]
	public class AnimationplayAutomaticallySet : LogicBlock {
		public Variable AnimationIn;

		public Variable playAutomaticallyIn;

		public Variable AnimationOut;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In(){
			Animation Animation = AnimationIn.Value as Animation;

			if(Animation == null){
				this.errorMessage.Value = "Animation is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			if(Animation){
				// The bool unboxing throws on a null or non-bool value, so playAutomaticallyIn
				// must be set before In runs.
				Animation.playAutomatically = (bool)playAutomaticallyIn.Value;
				AnimationOut.Value = Animation;
				ActivateTrigger();
			}
		}
	}
}
