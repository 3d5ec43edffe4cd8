/*
 * Reads the playAutomatically flag of an Animation and outputs it as a bool through
 * playautomaticallyOut. A null or non-Animation input sets errorMessage and fires the Error
 * trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return playAutomatically (Boolean) property of Animation")]
	[VisualLogicBlock("playAutomatically", "UnityEngine/Animation", ParentName = "Animation Get")]
	public class AnimationplayAutomaticallyGet : LogicBlock {
		public Variable AnimationIn;

		public Variable playautomaticallyOut;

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

			// A null result covers both an empty AnimationIn and a value of another type, since
			// the as cast yields null for either.
			if(Animation == null){
				this.errorMessage.Value = "Animation is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			if(Animation){
				playautomaticallyOut.Value = Animation.playAutomatically;
				ActivateTrigger();
			}
		}
	}
}
