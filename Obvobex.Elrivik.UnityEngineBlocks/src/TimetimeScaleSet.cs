/*
 * Assigns timeScale to Time.timeScale when In fires, then fires the plain and custom triggers.
 * This block has no error output.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("timeScale", "UnityEngine/Time", ParentName = "Time Set")]
	[VisualLogicBlockDescription("Sets timeScale (Single) property of Time")]
	public class TimetimeScaleSet : LogicBlock
	{
		public Variable timeScale;


		public override void  OnInitializeDefaultData()
	    {
		    RegisterOutputTrigger("Exit");
	    }

		[EntryTrigger]
		public void In()
		{
			// A value of 0.5 runs scaled time at half speed and 0 stops it; realtimeSinceStartup
			// is unaffected.
			Time.timeScale	 = (System.Single)timeScale.Value;

			ActivateTrigger();
            ActivateCustomTriggers();
		}


	    public override bool GetUseCustomTriggers()
	    {
		    return true;
	    }
	}
}
