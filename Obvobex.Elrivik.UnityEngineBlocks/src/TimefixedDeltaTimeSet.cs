/*
 * Sets Time.fixedDeltaTime from the fixedDeltaTime variable when In fires, then fires the plain
 * and custom triggers. The value is not validated.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("fixedDeltaTime", "UnityEngine/Time", ParentName = "Time Set")]
	[VisualLogicBlockDescription("Sets fixedDeltaTime (Single) property of Time")]
	public class TimefixedDeltaTimeSet : LogicBlock
	{
		public Variable fixedDeltaTime;


		public override void  OnInitializeDefaultData()
	    {
		    RegisterOutputTrigger("Exit");
	    }

		[EntryTrigger]
		public void In()
		{
			// For example, 0.02 gives 50 fixed physics steps per second of game time.
			Time.fixedDeltaTime	 = (System.Single)fixedDeltaTime.Value;

			ActivateTrigger();
            ActivateCustomTriggers();
		}


	    public override bool GetUseCustomTriggers()
	    {
		    return true;
	    }
	}
}
