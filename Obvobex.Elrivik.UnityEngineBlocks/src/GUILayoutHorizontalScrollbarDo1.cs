/*
 * Makes the same scrollbar call as the options-only HorizontalScrollbar block, with an extra
 * GUIStyle from styleIn that styles the bar. result gets the returned position, and each input,
 * style included, is echoed to its Out variable before the exit and custom triggers fire.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("HorizontalScrollbar", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription("GUILayout.HorizontalScrollbar()\r\n" +
	                             "\r\n" +
	                             "Input parameters:\r\n"+
	                             " - value (Single)\r\n"+
	                             " - size (Single)\r\n"+
	                             " - leftValue (Single)\r\n"+
	                             " - rightValue (Single)\r\n"+
	                             " - style (GUIStyle)\r\n"+
	                             " - options (GUILayoutOption[])\r\n"+
	                             "\r\n"+
	                             "Output parameters:\r\n"+
	                             " - value (Single)\r\n"+
	                             " - size (Single)\r\n" +
	                             " - leftValue (Single)\r\n" +
	                             " - rightValue (Single)\r\n" +
	                             " - style (GUIStyle)\r\n" +
                                 " - options (GUILayoutOption[])\r\n" +
                                 " - result (Single)\r\n")]
	public class GUILayoutHorizontalScrollbarDo1 : LogicBlock
	{
		/// <summary>
		/// Input position only. result, not valueOut, carries any drag, so feeding result back into
		/// valueIn keeps the thumb where the user left it.
		/// </summary>
		public Variable valueIn;
		public Variable valueOut;
		public Variable sizeIn;
		public Variable sizeOut;
		public Variable leftValueIn;
		public Variable leftValueOut;
		public Variable rightValueIn;
		public Variable rightValueOut;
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
			// For value 20, size 10, leftValue 0 and rightValue 100, a drag to 35 gives result 35
			// while valueOut still reports 20. If Value is typed object, the float casts throw on
			// a boxed int or double before anything is drawn.
			result.Value = GUILayout.HorizontalScrollbar((float)valueIn.Value, (float)sizeIn.Value, (float)leftValueIn.Value, (float)rightValueIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			valueOut.Value=valueIn.Value;
			sizeOut.Value=sizeIn.Value;
			leftValueOut.Value=leftValueIn.Value;
			rightValueOut.Value=rightValueIn.Value;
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
