/*
 * Writes a new positionXYZWeight into a MatchTargetWeightMask and outputs the changed mask through
 * MatchTargetWeightMaskOut, then fires the regular and custom triggers. The value held by the
 * input variable is not updated.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("positionXYZWeight", "UnityEngine/MatchTargetWeightMask", ParentName="MatchTargetWeightMask Set")]
	[VisualLogicBlockDescription("Sets positionXYZWeight (Vector3) property of MatchTargetWeightMask")]
	public class MatchTargetWeightMaskpositionXYZWeightSet : LogicBlock
	{
		public Variable MatchTargetWeightMaskIn;
		public Variable positionXYZWeightIn;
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
			matchtargetweightmask.positionXYZWeight = (Vector3)positionXYZWeightIn.Value;
			// MatchTargetWeightMask is a struct, so the local is a copy. Writing it here is the
			// only way the new weight leaves this block, because MatchTargetWeightMaskIn still
			// holds the old value.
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
