/*
 * Reads the cullingType of an Animation and outputs the AnimationCullingType enum, boxed, through
 * cullingtypeOut. A null or non-Animation input sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("cullingType", "UnityEngine/Animation", ParentName = "Animation Get")]
	[VisualLogicBlockDescription("Return cullingType (AnimationCullingType) property of Animation")]
	public class AnimationcullingTypeGet : LogicBlock {
		public Variable AnimationIn;

		public Variable cullingtypeOut;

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

			// The implicit bool test on a UnityEngine.Object is true only while the native
			// component still exists.
			if(Animation){
				cullingtypeOut.Value = Animation.cullingType;
				ActivateTrigger();
			}
		}
	}
}
