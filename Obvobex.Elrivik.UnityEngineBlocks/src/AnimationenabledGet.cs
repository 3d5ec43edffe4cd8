/*
 * Reads the inherited enabled flag of an Animation and outputs it as a bool, reporting a null or
 * non-Animation input through errorMessage and Error. The Obsolete mark makes any code that names
 * this class get a compiler warning.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return enabled (Boolean) property of Animation")]
	[VisualLogicBlock("enabled", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
	[Obsolete]
	public class AnimationenabledGet : LogicBlock {
		public Variable AnimationIn;

		/// <summary>
		/// The Parameter attribute declares this output as a bool named enabled.
		/// </summary>
		[Parameter(VariableType.Out, typeof(bool), Name="enabled")]
		public Variable enabledOut;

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
				enabledOut.Value = Animation.enabled;
				ActivateTrigger();
			}
		}
	}
}
