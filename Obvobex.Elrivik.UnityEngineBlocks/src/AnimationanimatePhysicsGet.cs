/*
 * Reads the animatePhysics flag of an Animation held in a graph variable and hands it on as a
 * boxed bool. A missing component is reported through errorMessage and the Error trigger instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("animatePhysics", "UnityEngine/Animation", ParentName = "Animation Get")]
	[VisualLogicBlockDescription("Return animatePhysics (Boolean) property of Animation")]
	public class AnimationanimatePhysicsGet : LogicBlock {
		public Variable AnimationIn;

		public Variable animatephysicsOut;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In(){
			// The as cast gives null for a value of any other type, so a wrong input also goes to
			// the Error branch.
			Animation Animation = AnimationIn.Value as Animation;

			if(Animation == null){
				this.errorMessage.Value = "Animation is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			if(Animation){
				animatephysicsOut.Value = Animation.animatePhysics;
				ActivateTrigger();
			}
		}
	}
}
