/*
 * Writes the inherited enabled flag of an Animation from enabledIn and forwards the component
 * through AnimationOut. A null or wrongly typed input sets errorMessage and fires Error, and the
 * Obsolete mark flags uses of the class at compile time.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/Animation", ParentName = "[Inherited] Animation Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of Animation")]
	[Obsolete]
	public class AnimationenabledSet : LogicBlock {
		public Variable AnimationIn;

		[Parameter(VariableType.In, typeof(bool), Name="enabled")]
		public Variable enabledIn;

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
				// enabledIn must hold a boxed bool; a null value or another type makes the
				// unboxing cast throw.
				Animation.enabled = (bool)enabledIn.Value;
				AnimationOut.Value = Animation;
				ActivateTrigger();
			}
		}
	}
}
