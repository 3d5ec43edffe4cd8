/*
 * Reads the rotationWeight float from the input MatchTargetWeightMask into rotationweightOut, then
 * fires the regular output followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return rotationWeight (Single) property of MatchTargetWeightMask")]
	[VisualLogicBlock("rotationWeight", "UnityEngine/MatchTargetWeightMask", ParentName="MatchTargetWeightMask Get")]
	public class MatchTargetWeightMaskrotationWeightGet : LogicBlock
	{
		public Variable MatchTargetWeightMaskIn;
		public Variable rotationweightOut;


		public override void OnInitializeDefaultData()
		{
			//Init Data
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// There is no Error output here. If the input cannot be cast to MatchTargetWeightMask,
		/// In() throws and neither trigger fires.
		/// </summary>
		[EntryTrigger]
		public void In()
		{

			//Getting local variables for better performance.
			MatchTargetWeightMask matchtargetweightmask = (MatchTargetWeightMask)(MatchTargetWeightMaskIn.Value);

			//Write your code here
			rotationweightOut.Value=matchtargetweightmask.rotationWeight;

			//Active Output Trigger (index)
			ActivateTrigger();
		
			//Active Custom Triggers
			ActivateCustomTriggers();
		}
		/// <summary>
		/// Returning true pairs with the ActivateCustomTriggers() call made at the end of In().
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
