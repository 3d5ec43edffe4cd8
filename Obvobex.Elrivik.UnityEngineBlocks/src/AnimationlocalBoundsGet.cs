/*
 * Reads the localBounds of an Animation and outputs the Bounds struct through localboundsOut, or
 * reports a missing or non-Animation input through errorMessage and Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return localBounds (Bounds) property of Animation")]
	[VisualLogicBlock("localBounds", "UnityEngine/Animation", ParentName = "Animation Get")]
	public class AnimationlocalBoundsGet : LogicBlock {
		public Variable AnimationIn;

		public Variable localboundsOut;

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
				// Bounds is a struct, so the output holds a boxed copy, and changing it downstream
				// does not alter the component.
				localboundsOut.Value = Animation.localBounds;
				ActivateTrigger();
			}
		}
	}
}
