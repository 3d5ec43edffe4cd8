/*
 * Assigns maximumDeltaTime to Time.maximumDeltaTime when In fires, then fires the plain trigger
 * and the custom triggers that GetUseCustomTriggers enables.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("maximumDeltaTime", "UnityEngine/Time", ParentName = "Time Set")]
	[VisualLogicBlockDescription("Sets maximumDeltaTime (Single) property of Time")]
	public class TimemaximumDeltaTimeSet : LogicBlock
	{
		public Variable maximumDeltaTime;


		public override void  OnInitializeDefaultData()
	    {
		    RegisterOutputTrigger("Exit");
	    }

		[EntryTrigger]
		public void In()
		{
			// Unity caps Time.deltaTime at this value, so with 0.1 and a timeScale of 1, a 0.25 s
			// frame reports 0.1.
			Time.maximumDeltaTime	 = (System.Single)maximumDeltaTime.Value;

			ActivateTrigger();
            ActivateCustomTriggers();
		}


	    public override bool GetUseCustomTriggers()
	    {
		    return true;
	    }
	}
}
