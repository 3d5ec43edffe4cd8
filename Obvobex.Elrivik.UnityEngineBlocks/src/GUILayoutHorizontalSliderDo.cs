/*
 * Draws a layout-placed horizontal slider over the range leftValueIn to rightValueIn and writes
 * the slider's returned value to result. It copies every input to its matching Out variable, then
 * fires the exit and custom triggers.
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
	                             " - options (GUILayoutOption[])\r\n"+
	                             "\r\n"+
	                             "Output parameters:\r\n"+
	                             " - value (Single)\r\n"+
	                             " - leftValue (Single)\r\n" +
	                             " - rightValue (Single)\r\n" +
                                 " - options (GUILayoutOption[])\r\n" +
                                 " - result (Single)\r\n")]
	public class GUILayoutHorizontalSliderDo : LogicBlock
	{
		/// <summary>
		/// Starting handle position. valueOut mirrors it unchanged, so only result reflects a drag
		/// made in this pass.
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
			// With leftValue 0, rightValue 10 and value 4, dragging the handle to the far right
			// returns 10 in result; with no drag, result stays 4. When Value is typed object, each
			// float cast throws InvalidCastException unless the box holds exactly a float.
			result.Value = GUILayout.HorizontalSlider((float)valueIn.Value, (float)leftValueIn.Value, (float)rightValueIn.Value, (GUILayoutOption[])optionsIn.Value);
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
