/*
 * Inserts a fixed gap of pixelsIn into the current GUILayout group: horizontal inside a horizontal
 * group, vertical otherwise. It echoes pixels to pixelsOut and fires the exit and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Space", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription("GUILayout.Space()\r\n" +
	                             "\r\n" +
	                             "Input parameters:\r\n"+
	                             " - pixels (Single)\r\n"+
	                             "\r\n"+
	                             "Output parameters:\r\n"+
	                             " - pixels (Single)\r\n")]
	public class GUILayoutSpaceDo : LogicBlock
	{
	    public Variable pixelsIn;
        public Variable pixelsOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		    // The cast needs a float. When Value is typed object, a boxed int such as 8 throws
		    // InvalidCastException here.
		    GUILayout.Space((float)pixelsIn.Value);
            pixelsOut.Value=pixelsIn.Value;
            ActivateTrigger();
		    ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
