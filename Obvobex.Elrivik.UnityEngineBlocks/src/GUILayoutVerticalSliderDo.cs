/*
 * Draws a layout-placed vertical slider and writes its returned value to result, then copies every
 * input to its Out variable and fires the exit and custom triggers. leftValueIn goes where
 * GUILayout.VerticalSlider takes its top end, and rightValueIn where it takes its bottom end.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("VerticalSlider", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription("GUILayout.VerticalSlider()\r\n" +
	                             "\r\n" +
	                             "Input parameters:\r\n"+
	                             " - value (Single)\r\n"+
	                             " - leftValue (Single)\r\n"+
	                             " - rightValue (Single)\r\n"+
	                             " - options (GUILayoutOption[])\r\n"+
	                             "\r\n"+
	                             "Output parameters:\r\n"+
	                             " - value (Single)\r\n"+
	                             " - leftValue (Single)\r\n" +
	                             " - rightValue (Single)\r\n" +
                                 " - options (GUILayoutOption[])\r\n" +
                                 " - result (Single)\r\n")]
	public class GUILayoutVerticalSliderDo : LogicBlock
	{
		/// <summary>
		/// Starting handle position. valueOut mirrors it, so only result shows a drag made in this
		/// pass.
		/// </summary>
		public Variable valueIn;
		public Variable valueOut;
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
			// With leftValue 0 at the top, rightValue 10 at the bottom and value 3, dragging the
			// handle to the bottom returns 10 in result; with no drag, result stays 3. When Value
			// is typed object, the float casts need boxed floats.
			result.Value = GUILayout.VerticalSlider((float)valueIn.Value, (float)leftValueIn.Value, (float)rightValueIn.Value, (GUILayoutOption[])optionsIn.Value);
			valueOut.Value=valueIn.Value;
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
