/*
 * Draws a layout-placed horizontal scrollbar from the four float inputs and the options, and
 * stores the returned position in result. It then echoes every input to its matching Out variable
 * and fires the exit and custom triggers.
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
	                             " - options (GUILayoutOption[])\r\n"+
	                             "\r\n"+
	                             "Output parameters:\r\n"+
	                             " - value (Single)\r\n"+
	                             " - size (Single)\r\n" +
	                             " - leftValue (Single)\r\n" +
	                             " - rightValue (Single)\r\n" +
                                 " - options (GUILayoutOption[])\r\n" +
                                 " - result (Single)\r\n")]
	public class GUILayoutHorizontalScrollbarDo : LogicBlock
	{
		/// <summary>
		/// Current thumb position. valueOut receives this input, not the dragged position, so a
		/// graph that wants the bar to move must feed result back into valueIn for the next GUI
		/// pass.
		/// </summary>
		public Variable valueIn;
		public Variable valueOut;
		public Variable sizeIn;
		public Variable sizeOut;
		public Variable leftValueIn;
		public Variable leftValueOut;
		public Variable rightValueIn;
		public Variable rightValueOut;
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
			// With value 0.3 and size 0.1 over 0 to 1, a drag to 0.5 yields result 0.5 while
			// valueOut stays 0.3. When Value is typed object, each float cast is an unboxing
			// conversion and throws InvalidCastException if the box holds an int or a double.
			result.Value = GUILayout.HorizontalScrollbar((float)valueIn.Value, (float)sizeIn.Value, (float)leftValueIn.Value, (float)rightValueIn.Value, (GUILayoutOption[])optionsIn.Value);
			valueOut.Value=valueIn.Value;
			sizeOut.Value=sizeIn.Value;
			leftValueOut.Value=leftValueIn.Value;
			rightValueOut.Value=rightValueIn.Value;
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
