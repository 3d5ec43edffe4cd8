/*
 * Reads the inherited transform of an Animation into transformOut, sending a null or non-Animation
 * input to Error with a message. The class is marked Obsolete.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return transform (Transform) property of Animation")]
	[VisualLogicBlock("transform", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
	[Obsolete]
	public class AnimationtransformGet : LogicBlock {
		public Variable AnimationIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name="transform")]
		public Variable transformOut;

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
				// Transform is a reference type, so the output points at the live component, and
				// later changes to it are visible downstream.
				transformOut.Value = Animation.transform;
				ActivateTrigger();
			}
		}
	}
}
