using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("deltaTime", "UnityEngine/AccelerationEvent", ParentName = "AccelerationEvent Get")]
	[VisualLogicBlockDescription("Return deltaTime (Single) property of AccelerationEvent")]
	public class AccelerationEventdeltaTimeGet : LogicBlock
	{
		public Variable AccelerationEventIn;
		public Variable deltatimeOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// A hard cast to AccelerationEvent: a null or wrongly typed input throws here, since
			// no Error trigger exists on this block.
			AccelerationEvent _instance = (AccelerationEvent)AccelerationEventIn.Value ;
			// deltaTime is a float, so the output holds a boxed Single.
			deltatimeOut.Value  = _instance.deltaTime;			
				
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
