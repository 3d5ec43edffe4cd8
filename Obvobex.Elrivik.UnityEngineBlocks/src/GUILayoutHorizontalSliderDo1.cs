/*
 * Extends the options-only HorizontalSlider block with two GUIStyle inputs: sliderIn styles the
 * track and thumbIn styles the draggable handle. The returned value goes to result, and all six
 * inputs are echoed to Out variables before the exit and custom triggers fire.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("HorizontalSlider", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription("GUILayout.HorizontalSlider()\r\n" +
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
	public class GUILayoutHorizontalSliderDo1 : LogicBlock
	{
		public Variable valueIn;
		public Variable valueOut;
		public Variable leftValueIn;
		public Variable leftValueOut;
		public Variable rightValueIn;
		public Variable rightValueOut;
		/// <summary>
		/// Track style. It is passed to GUILayout ahead of thumbIn, so swapping the two connections
		/// swaps which part each style paints.
		/// </summary>
		public Variable sliderIn;
		public Variable sliderOut;
		public Variable thumbIn;
		public Variable thumbOut;
		public Variable optionsIn;
		public Variable optionsOut;
		/// <summary>
		/// Holds the slider's return value for this pass; feed it back into valueIn to keep a drag
		/// across passes.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// With leftValue -1, rightValue 1 and value 0, a drag to the left end returns -1 in
			// result while valueOut keeps 0. A Value of the wrong type makes its cast throw before
			// anything is drawn.
			result.Value = GUILayout.HorizontalSlider((float)valueIn.Value, (float)leftValueIn.Value, (float)rightValueIn.Value, (GUIStyle)sliderIn.Value, (GUIStyle)thumbIn.Value, (GUILayoutOption[])optionsIn.Value);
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
