/*
 * Draws a layout-placed vertical scrollbar from value, size, topValue, bottomValue and options,
 * and stores the returned position in result. It then copies each input to its Out variable and
 * fires the exit and custom triggers.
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
	                             " - options (GUILayoutOption[])\r\n"+
	                             "\r\n"+
	                             "Output parameters:\r\n"+
	                             " - value (Single)\r\n"+
	                             " - size (Single)\r\n" +
	                             " - topValue (Single)\r\n" +
	                             " - bottomValue (Single)\r\n" +
                                 " - options (GUILayoutOption[])\r\n" +
                                 " - result (Single)\r\n")]
	public class GUILayoutVerticalScrollbarDo : LogicBlock
	{
		/// <summary>
		/// Starting thumb position. A drag shows only in result, so result must be fed back into
		/// valueIn to keep the thumb where it was moved across GUI passes.
		/// </summary>
		public Variable valueIn;
		public Variable valueOut;
		public Variable sizeIn;
		public Variable sizeOut;
		public Variable topValueIn;
		public Variable topValueOut;
		public Variable bottomValueIn;
		public Variable bottomValueOut;
		public Variable optionsIn;
		public Variable optionsOut;
		/// <summary>
		/// Receives the scrollbar's return value for this pass; it is the only output that can
		/// differ from the inputs.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// With value 0, size 25, topValue 0 and bottomValue 100, dragging the thumb to 40
			// returns 40 in result while valueOut still reports 0. If Value is typed object, the
			// float casts throw on a boxed int or double.
			result.Value = GUILayout.VerticalScrollbar((float)valueIn.Value, (float)sizeIn.Value, (float)topValueIn.Value, (float)bottomValueIn.Value, (GUILayoutOption[])optionsIn.Value);
			valueOut.Value=valueIn.Value;
			sizeOut.Value=sizeIn.Value;
			topValueOut.Value=topValueIn.Value;
			bottomValueOut.Value=bottomValueIn.Value;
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
