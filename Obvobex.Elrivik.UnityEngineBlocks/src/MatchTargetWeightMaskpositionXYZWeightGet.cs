/*
 * Reads the positionXYZWeight vector from the input MatchTargetWeightMask into
 * positionxyzweightOut, then fires the regular output followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return positionXYZWeight (Vector3) property of MatchTargetWeightMask")]
	[VisualLogicBlock("positionXYZWeight", "UnityEngine/MatchTargetWeightMask", ParentName="MatchTargetWeightMask Get")]
	public class MatchTargetWeightMaskpositionXYZWeightGet : LogicBlock
	{
		public Variable MatchTargetWeightMaskIn;
		public Variable positionxyzweightOut;


		public override void OnInitializeDefaultData()
		{
			//Init Data
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// No Error trigger is registered and the cast is unguarded. An input that cannot be cast
		/// makes In() throw before any output fires.
		/// </summary>
		[EntryTrigger]
		public void In()
		{

			//Getting local variables for better performance.
			MatchTargetWeightMask matchtargetweightmask = (MatchTargetWeightMask)(MatchTargetWeightMaskIn.Value);

			//Write your code here
			positionxyzweightOut.Value=matchtargetweightmask.positionXYZWeight;
			
			//Active Output Trigger (index)
			ActivateTrigger();
		
			//Active Custom Triggers
			ActivateCustomTriggers();
		}
		/// <summary>
		/// Returning true goes with the ActivateCustomTriggers() call at the end of In().
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
