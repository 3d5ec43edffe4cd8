/*
 * Sets the blendMode property of an AnimationState taken from AnimationStateIn. A null or
 * wrong-typed instance sets errorMessage and fires Error and returns. Otherwise In assigns
 * blendMode, passes the same instance to AnimationStateOut and fires the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockAttribute("blendMode", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
	[VisualLogicBlockDescriptionAttribute("Sets blendMode (AnimationBlendMode) property of AnimationState")]
	public class AnimationStateblendModeSet : LogicBlock
	{
		public Variable AnimationStateIn;
		public Variable blendModeIn;
		public Variable AnimationStateOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.AnimationState AnimationState = AnimationStateIn.Value as UnityEngine.AnimationState; 
			bool isAnimationStateNotNull = (AnimationState != null);
			
			if (! isAnimationStateNotNull) 
			{
				errorMessage.Value = "AnimationState is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isAnimationStateNotNull) 
			{
				// blendModeIn must hold a boxed AnimationBlendMode or a boxed value of its
				// underlying integer type. Null or any other boxed type throws here with no
				// trigger fired.
				AnimationState.blendMode = (UnityEngine.AnimationBlendMode)blendModeIn.Value; 
				AnimationStateOut.Value = AnimationState; 
				ActivateTrigger();
				return; 
			}
		}
	}
}
