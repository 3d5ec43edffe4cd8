/*
 * Assigns a Bounds value to an Animation's localBounds and forwards the component through
 * AnimationOut. A null or non-Animation input sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets localBounds (Bounds) property of Animation")]
	[VisualLogicBlock("localBounds", "UnityEngine/Animation", ParentName = "Animation Set")]
	public class AnimationlocalBoundsSet : LogicBlock {
		public Variable AnimationIn;

		public Variable localBoundsIn;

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
				// localBoundsIn must hold a boxed Bounds, and a null value makes the unboxing cast
				// throw NullReferenceException. The struct is copied in, so later changes to the
				// variable do not reach the component.
				Animation.localBounds = (Bounds)localBoundsIn.Value;
				AnimationOut.Value = Animation;
				ActivateTrigger();
			}
		}
	}
}
