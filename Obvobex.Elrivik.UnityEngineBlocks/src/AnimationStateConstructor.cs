/*
 * Creates a new AnimationState when triggered and hands it out through result on the success
 * trigger. If construction throws, In sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute(@"AnimationState Constructor

Output parameters:
 - result (Instance of AnimationState)
 - errorMessage (String)
")]
	[VisualLogicBlockAttribute("Instance", "UnityEngine/AnimationState", ParentName = "AnimationState Create")]
	public class AnimationStateConstructor : LogicBlock
	{
		public Variable result;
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
			// ActivateTrigger is inside the try, so an exception it raises would also reach the
			// catch and fire Error after result is already set.
			try
			{
				result.Value = new UnityEngine.AnimationState();
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
