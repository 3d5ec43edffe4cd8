/*
 * Assigns captureFramerate to Time.captureFramerate when In fires, then fires the plain trigger
 * followed by the custom triggers. This block has no error output.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("captureFramerate", "UnityEngine/Time", ParentName = "Time Set")]
	[VisualLogicBlockDescription("Sets captureFramerate (Int32) property of Time")]
	public class TimecaptureFramerateSet : LogicBlock
	{
		public Variable captureFramerate;


		public override void  OnInitializeDefaultData()
	    {
		    RegisterOutputTrigger("Exit");
	    }

		[EntryTrigger]
		public void In()
		{
			// With 25, Unity advances game time by 1/25 = 0.04 s per frame whatever the real frame
			// time; 0 turns this off.
			Time.captureFramerate	 = (System.Int32)captureFramerate.Value;

			ActivateTrigger();
            ActivateCustomTriggers();
		}


	    public override bool GetUseCustomTriggers()
	    {
		    return true;
	    }
	}
}
