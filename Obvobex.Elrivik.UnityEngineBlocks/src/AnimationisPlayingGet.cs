/*
 * Reports whether an Animation is currently playing by copying its isPlaying flag into
 * isplayingOut. A null or non-Animation input is routed to the Error trigger with a message.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return isPlaying (Boolean) property of Animation")]
	[VisualLogicBlock("isPlaying", "UnityEngine/Animation", ParentName = "Animation Get")]
	public class AnimationisPlayingGet : LogicBlock {
		public Variable AnimationIn;

		public Variable isplayingOut;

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
				// The value is a snapshot taken when In runs, and it does not update if playback
				// later starts or stops.
				isplayingOut.Value = Animation.isPlaying;
				ActivateTrigger();
			}
		}
	}
}
