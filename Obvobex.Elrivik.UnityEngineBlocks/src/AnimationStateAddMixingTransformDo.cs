/*
 * Exposes AnimationState.AddMixingTransform with a recursive flag as a visual logic block. In
 * takes the instance from AnimationStateIn. A missing instance sets errorMessage and fires Error.
 * Otherwise it calls the method, copies mix and recursive to their outputs, puts the instance in
 * result and fires the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute(@"AnimationState.AddMixingTransform()

Input parameters:
 - AnimationState Instance (AnimationState)
 - mix (Transform)
 - recursive (Boolean)

Output parameters:
 - mix (Transform)
 - recursive (Boolean)
")]
	[VisualLogicBlockAttribute("AddMixingTransform", "UnityEngine/AnimationState", ParentName = "AnimationState Do")]
	public class AnimationStateAddMixingTransformDo : LogicBlock
	{
		public Variable AnimationStateIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable mixIn;
		public Variable mixOut;
		public Variable recursiveIn;
		public Variable recursiveOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast also gives null for an object of another type, so wrong-typed input
			// takes the Error path with the same message.
			UnityEngine.AnimationState Instance = AnimationStateIn.Value as UnityEngine.AnimationState;
			
			if (Instance == null)
			{
				errorMessage.Value = "AnimationState Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// A null recursiveIn value makes the unbox throw, and the exception leaves In with no
			// trigger fired.
			Instance.AddMixingTransform((UnityEngine.Transform)mixIn.Value, (bool)recursiveIn.Value);
			mixOut.Value = mixIn.Value;
			recursiveOut.Value = recursiveIn.Value;
			
			result.Value = Instance;
			
			ActivateTrigger();
		}
	}
}
