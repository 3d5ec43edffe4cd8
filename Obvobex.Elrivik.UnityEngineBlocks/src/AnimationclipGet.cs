/*
 * Reads the clip assigned to an Animation and outputs it through clipOut, or sets errorMessage and
 * fires Error when the input is missing or not an Animation.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("clip", "UnityEngine/Animation", ParentName = "Animation Get")]
	[VisualLogicBlockDescription("Return clip (AnimationClip) property of Animation")]
	public class AnimationclipGet : LogicBlock {

		public Variable AnimationIn;

		public Variable clipOut;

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
				// Animation.clip can itself be null when no clip is assigned. That value is passed
				// on unchanged and the parameterless trigger still fires.
				clipOut.Value = Animation.clip;
				ActivateTrigger();
			}
		}
	}
}
