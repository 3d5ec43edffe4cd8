/*
 * Extends the options-only VerticalSlider block with two GUIStyle inputs, sliderIn for the track
 * and thumbIn for the handle. The returned value is stored in result, and all six inputs are
 * echoed to Out variables before the exit and custom triggers fire.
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
	                             " - slider (GUIStyle)\r\n"+
	                             " - thumb (GUIStyle)\r\n"+
	                             " - options (GUILayoutOption[])\r\n"+
	                             "\r\n"+
	                             "Output parameters:\r\n"+
	                             " - value (Single)\r\n"+
	                             " - leftValue (Single)\r\n" +
	                             " - rightValue (Single)\r\n" +
	                             " - slider (GUIStyle)\r\n" +
	                             " - thumb (GUIStyle)\r\n" +
                                 " - options (GUILayoutOption[])\r\n" +
                                 " - result (Single)\r\n")]
	public class GUILayoutVerticalSliderDo1 : LogicBlock
	{
		/// <summary>
		/// Starting handle position. result, not valueOut, carries any drag, so feed result back
		/// here to keep it.
		/// </summary>
		public Variable valueIn;
		public Variable valueOut;
		public Variable leftValueIn;
		public Variable leftValueOut;
		public Variable rightValueIn;
		public Variable rightValueOut;
		/// <summary>
		/// Track style. It is passed ahead of thumbIn, so swapping the two connections swaps which
		/// part each style paints.
		/// </summary>
		public Variable sliderIn;
		public Variable sliderOut;
		public Variable thumbIn;
		public Variable thumbOut;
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
			// leftValueIn and rightValueIn fill the top and bottom ends. With ends 0 and 1 and
			// value 0.5, a drag to the bottom returns 1 in result while valueOut keeps 0.5. A
			// Value of the wrong type makes its cast throw InvalidCastException.
			result.Value = GUILayout.VerticalSlider((float)valueIn.Value, (float)leftValueIn.Value, (float)rightValueIn.Value, (GUIStyle)sliderIn.Value, (GUIStyle)thumbIn.Value, (GUILayoutOption[])optionsIn.Value);
			valueOut.Value=valueIn.Value;
			leftValueOut.Value=leftValueIn.Value;
			rightValueOut.Value=rightValueIn.Value;
			sliderOut.Value=sliderIn.Value;
			thumbOut.Value=thumbIn.Value;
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
