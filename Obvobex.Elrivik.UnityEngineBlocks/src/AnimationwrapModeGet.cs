/*
 * Reads the wrapMode of an Animation and outputs the WrapMode enum, boxed, through wrapmodeOut. A
 * missing or non-Animation input sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("wrapMode", "UnityEngine/Animation", ParentName = "Animation Get")]
	[VisualLogicBlockDescription("Return wrapMode (WrapMode) property of Animation")]
	public class AnimationwrapModeGet : LogicBlock {

		public Variable AnimationIn;

		public Variable wrapmodeOut;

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

			// Unity's overloaded == treats a destroyed Animation as null as well, so a destroyed
			// Animation also takes this branch.
			if(Animation == null){
				this.errorMessage.Value = "Animation is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			if(Animation){
				wrapmodeOut.Value = Animation.wrapMode;
				ActivateTrigger();
			}
		}
	}
}
