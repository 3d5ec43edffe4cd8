/*
 * Does the same row bracketing as the options-only BeginHorizontal block, and also passes a
 * GUIStyle from styleIn to style the row. Both inputs are echoed to their Out variables before the
 * exit and custom triggers fire, so blocks reached from those triggers can read them.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BeginHorizontal", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription("GUILayout.BeginHorizontal()\r\n" +
	                             "\r\n" +
	                             "Input parameters:\r\n"+
	                             " - style (GUIStyle)\r\n"+
	                             " - options (GUILayoutOption[])\r\n"+
	                             "\r\n"+
	                             "Output parameters:\r\n"+
	                             " - style (GUIStyle)\r\n" +
	                             " - options (GUILayoutOption[])\r\n")]
	public class GUILayoutBeginHorizontalDo1 : LogicBlock
	{
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		    StackOff();
            // Both casts are reference casts. A Value holding some other type throws
            // InvalidCastException here, before BeginHorizontal runs, so no GUILayout group is
            // left open.
            GUILayout.BeginHorizontal((GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			styleOut.Value=styleIn.Value;
			optionsOut.Value=optionsIn.Value;
		    ActivateTrigger();
		    ActivateCustomTriggers();
            // Runs only after both trigger calls have returned, closing the row opened above.
            GUILayout.EndHorizontal();
		    StackOn();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
