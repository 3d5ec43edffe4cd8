/*
 * When In fires, copies the acceleration vector of the AccelerationEvent held in the input
 * variable to the output variable, then fires the unnamed trigger followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return acceleration (Vector3) property of AccelerationEvent")]
	[VisualLogicBlock("acceleration", "UnityEngine/AccelerationEvent", ParentName = "AccelerationEvent Get")]
	public class AccelerationEventaccelerationGet : LogicBlock
	{
		public Variable AccelerationEventIn;
		public Variable accelerationOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// A hard cast: a null or wrongly typed input throws here, because this block registers
			// no Error trigger to route it to.
			AccelerationEvent _instance = (AccelerationEvent)AccelerationEventIn.Value ;
			accelerationOut.Value  = _instance.acceleration;			
				
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
