/*
 * Wraps AnimationState.RemoveMixingTransform as a visual logic block. In reads the instance from
 * AnimationStateIn. A null or wrong-typed value sets errorMessage and fires Error. Otherwise In
 * removes the mix transform, echoes it to mixOut, stores the instance in result and fires the
 * success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute(@"AnimationState.RemoveMixingTransform()

Input parameters:
 - AnimationState Instance (AnimationState)
 - mix (Transform)

Output parameters:
 - mix (Transform)
")]
	[VisualLogicBlockAttribute("RemoveMixingTransform", "UnityEngine/AnimationState", ParentName = "AnimationState Do")]
	public class AnimationStateRemoveMixingTransformDo : LogicBlock
	{
		public Variable AnimationStateIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable mixIn;
		public Variable mixOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.AnimationState Instance = AnimationStateIn.Value as UnityEngine.AnimationState;
			
			if (Instance == null)
			{
				errorMessage.Value = "AnimationState Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// A non-Transform mix value makes this cast throw before any output is written or
			// trigger fired. A null mix is passed on as null.
			Instance.RemoveMixingTransform((UnityEngine.Transform)mixIn.Value);
			mixOut.Value = mixIn.Value;
			
			result.Value = Instance;
			
			ActivateTrigger();
		}
	}
}
