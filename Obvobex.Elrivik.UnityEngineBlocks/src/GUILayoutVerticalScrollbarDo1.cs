/*
 * Makes the same vertical scrollbar call as the options-only block, plus a GUIStyle from styleIn
 * for the bar. result gets the returned position, and every input, style included, is echoed to
 * its Out variable before the exit and custom triggers fire.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("VerticalScrollbar", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription("GUILayout.VerticalScrollbar()\r\n" +
	                             "\r\n" +
	                             "Input parameters:\r\n"+
	                             " - value (Single)\r\n"+
	                             " - size (Single)\r\n"+
	                             " - topValue (Single)\r\n"+
	                             " - bottomValue (Single)\r\n"+
	                             " - style (GUIStyle)\r\n"+
	                             " - options (GUILayoutOption[])\r\n"+
	                             "\r\n"+
	                             "Output parameters:\r\n"+
	                             " - value (Single)\r\n"+
	                             " - size (Single)\r\n" +
	                             " - topValue (Single)\r\n" +
	                             " - bottomValue (Single)\r\n" +
	                             " - style (GUIStyle)\r\n" +
                                 " - options (GUILayoutOption[])\r\n" +
                                 " - result (Single)\r\n")]
	public class GUILayoutVerticalScrollbarDo1 : LogicBlock
	{
		/// <summary>
		/// Input position only. Feed result back into it on the next pass, or the thumb returns to
		/// this value.
		/// </summary>
		public Variable valueIn;
		public Variable valueOut;
		public Variable sizeIn;
		public Variable sizeOut;
		public Variable topValueIn;
		public Variable topValueOut;
		public Variable bottomValueIn;
		public Variable bottomValueOut;
		/// <summary>
		/// Bar style, passed after the four floats and before the options, and echoed unchanged to
		/// styleOut.
		/// </summary>
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// For value 10, size 20, topValue 0 and bottomValue 100, a drag to 50 gives result 50
			// while valueOut stays 10. A wrongly typed Value makes its cast throw before the bar
			// is drawn.
			result.Value = GUILayout.VerticalScrollbar((float)valueIn.Value, (float)sizeIn.Value, (float)topValueIn.Value, (float)bottomValueIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			valueOut.Value=valueIn.Value;
			sizeOut.Value=sizeIn.Value;
			topValueOut.Value=topValueIn.Value;
			bottomValueOut.Value=bottomValueIn.Value;
			styleOut.Value=styleIn.Value;
			optionsOut.Value=optionsIn.Value;
		    ActivateTrigger();
		    ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
