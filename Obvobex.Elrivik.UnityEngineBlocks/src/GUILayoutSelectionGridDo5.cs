/*
 * Builds the same selection grid as the texture version, except that each button comes from a
 * GUIContent entry of contentsIn, which can carry text, an image and a tooltip. result gets the
 * returned index, and all inputs are echoed to Out variables before the exit and custom triggers
 * fire.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SelectionGrid", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription("GUILayout.SelectionGrid()\r\n" +
	                             "\r\n" +
	                             "Input parameters:\r\n"+
	                             " - selected (Int32)\r\n"+
	                             " - contents (GUIContent[])\r\n"+
	                             " - xCount (Int32)\r\n"+
	                             " - style (GUIStyle)\r\n"+
	                             " - options (GUILayoutOption[])\r\n"+
	                             "\r\n"+
	                             "Output parameters:\r\n"+
	                             " - selected (Int32)\r\n"+
	                             " - contents (GUIContent[])\r\n"+
	                             " - xCount (Int32)\r\n" +
	                             " - style (GUIStyle)\r\n" +
	                             " - options (GUILayoutOption[])\r\n" +
	                             " - result (Int32)\r\n")]
	public class GUILayoutSelectionGridDo5 : LogicBlock
	{
		public Variable selectedIn;
		public Variable selectedOut;
		/// <summary>
		/// The array length sets the button count: with xCount 3, seven entries form rows of 3, 3
		/// and 1.
		/// </summary>
		public Variable contentsIn;
		public Variable contentsOut;
		public Variable xCountIn;
		public Variable xCountOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		/// <summary>
		/// Declared through the Parameter attribute as an int out variable named result, which
		/// receives the grid's returned index.
		/// </summary>
		[Parameter(VariableType.Out, typeof(int), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// If no button is clicked in this pass, result equals selectedIn; clicking the second
			// button yields 1, since indices start at 0. When Value is typed object, the int casts
			// require the box to hold an int.
			result.Value = GUILayout.SelectionGrid((int)selectedIn.Value, (GUIContent[])contentsIn.Value, (int)xCountIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			selectedOut.Value=selectedIn.Value;
			contentsOut.Value=contentsIn.Value;
			xCountOut.Value=xCountIn.Value;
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
