/*
 * Sets rotationWeight on a copy of the input MatchTargetWeightMask and publishes that copy through
 * MatchTargetWeightMaskOut before firing the regular and custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rotationWeight", "UnityEngine/MatchTargetWeightMask", ParentName="MatchTargetWeightMask Set")]
	[VisualLogicBlockDescription("Sets rotationWeight (Single) property of MatchTargetWeightMask")]
	public class MatchTargetWeightMaskrotationWeightSet : LogicBlock
	{
		public Variable MatchTargetWeightMaskIn;
		public Variable rotationWeightIn;
		public Variable MatchTargetWeightMaskOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			//Init Data
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			//Getting local variables for better performance.
			MatchTargetWeightMask matchtargetweightmask = (MatchTargetWeightMask)(MatchTargetWeightMaskIn.Value);

			//Write your code here
			matchtargetweightmask.rotationWeight = (float)rotationWeightIn.Value;
			// The mask is a struct, so the assignment above changed only the local copy. Later
			// blocks must read MatchTargetWeightMaskOut, not MatchTargetWeightMaskIn, to see the
			// new rotation weight.
			MatchTargetWeightMaskOut.Value = matchtargetweightmask;
			
			//Active Output Trigger (index)
			ActivateTrigger();
		
			//Active Custom Triggers
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
