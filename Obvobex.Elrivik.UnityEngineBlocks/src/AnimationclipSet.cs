/*
 * Assigns an AnimationClip to an Animation's clip and forwards the same component through
 * AnimationOut. A missing or wrongly typed Animation goes to the Error trigger with a message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("clip", "UnityEngine/Animation", ParentName = "Animation Set")]
	[VisualLogicBlockDescription("Sets clip (AnimationClip) property of Animation")]
	public class AnimationclipSet : LogicBlock {

		public Variable AnimationIn;

		public Variable clipIn;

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
				// This is a reference cast: a null clipIn clears the clip, while a value that is
				// not an AnimationClip throws InvalidCastException.
				Animation.clip = (AnimationClip)clipIn.Value;
				AnimationOut.Value = Animation;
				ActivateTrigger();
			}
		}
	}
}
