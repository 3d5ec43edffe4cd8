/*
 * Sets the cullingType of an Animation from cullingTypeIn and forwards the component through
 * AnimationOut for chaining. A missing input goes to the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets cullingType (AnimationCullingType) property of Animation")]
	[VisualLogicBlock("cullingType", "UnityEngine/Animation", ParentName = "Animation Set")]
	public class AnimationcullingTypeSet : LogicBlock {
		public Variable AnimationIn;

		public Variable cullingTypeIn;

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

			// Unity's overloaded == also treats a destroyed component as null, so a destroyed
			// component lands here too.
			if(Animation == null){
				this.errorMessage.Value = "Animation is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			if(Animation){
				// Unboxing a null cullingTypeIn throws NullReferenceException instead of taking
				// the Error path.
				Animation.cullingType = (AnimationCullingType)cullingTypeIn.Value;
				AnimationOut.Value = Animation;
				ActivateTrigger();
			}
		}
	}
}
