/*
 * Wraps the single-argument AnimationState.AddMixingTransform as a visual logic block. In reads
 * the instance from AnimationStateIn. If it is missing, In sets errorMessage and fires Error.
 * Otherwise it adds the mixing transform, echoes mix to mixOut, stores the instance in result and
 * fires the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute(@"AnimationState.AddMixingTransform()

Input parameters:
 - AnimationState Instance (AnimationState)
 - mix (Transform)

Output parameters:
 - mix (Transform)
")]
	[VisualLogicBlockAttribute("AddMixingTransform", "UnityEngine/AnimationState", ParentName = "AnimationState Do")]
	public class AnimationStateAddMixingTransformDo1 : LogicBlock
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
			
			// A null mix passes through this cast unchanged, but a non-Transform value throws, and
			// no trigger fires.
			Instance.AddMixingTransform((UnityEngine.Transform)mixIn.Value);
			mixOut.Value = mixIn.Value;
			
			result.Value = Instance;
			
			ActivateTrigger();
		}
	}
}
