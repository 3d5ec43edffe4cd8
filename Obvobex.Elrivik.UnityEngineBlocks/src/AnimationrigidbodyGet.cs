/*
 * Reads the inherited rigidbody property of an Animation and outputs it through rigidbodyOut,
 * reporting a null or non-Animation input through errorMessage and Error. The class is marked
 * Obsolete, so any code that names it gets a compiler warning.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Animation")]
	[VisualLogicBlock("rigidbody", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
	[Obsolete]
	public class AnimationrigidbodyGet : LogicBlock {
		public Variable AnimationIn;

		/// <summary>
		/// The Parameter attribute types this output as UnityEngine.Rigidbody and names it
		/// rigidbody.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody), Name="rigidbody")]
		public Variable rigidbodyOut;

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
				rigidbodyOut.Value = Animation.rigidbody;
				ActivateTrigger();
			}
		}
	}
}
