/*
 * Writes a bool into the animatePhysics flag of an Animation and passes the same component on
 * through AnimationOut, so further blocks can keep working on it. A null or non-Animation input
 * sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("animatePhysics", "UnityEngine/Animation", ParentName = "Animation Set")]
	[VisualLogicBlockDescription("Sets animatePhysics (Boolean) property of Animation")]
	public class AnimationanimatePhysicsSet : LogicBlock {
		public Variable AnimationIn;

		public Variable animatePhysicsIn;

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
				// The unboxing cast needs a boxed bool. A null or differently typed value throws
				// here rather than reaching the Error trigger.
				Animation.animatePhysics = (bool)animatePhysicsIn.Value;
				AnimationOut.Value = Animation;
				ActivateTrigger();
			}
		}
	}
}
