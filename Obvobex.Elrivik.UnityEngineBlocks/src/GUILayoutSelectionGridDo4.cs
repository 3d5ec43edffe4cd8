/*
 * Draws a GUILayout grid of texture buttons, one per entry of imagesIn, laid out xCountIn to a row
 * with the given style and options. The index GUILayout returns is stored in result, the inputs
 * are echoed to their Out variables, and the exit and custom triggers fire.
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
	                             " - images (Texture[])\r\n"+
	                             " - xCount (Int32)\r\n"+
	                             " - style (GUIStyle)\r\n"+
	                             " - options (GUILayoutOption[])\r\n"+
	                             "\r\n"+
	                             "Output parameters:\r\n"+
	                             " - selected (Int32)\r\n"+
	                             " - images (Texture[])\r\n" +
	                             " - xCount (Int32)\r\n" +
	                             " - style (GUIStyle)\r\n" +
	                             " - options (GUILayoutOption[])\r\n" +
	                             " - result (Int32)\r\n")]
	public class GUILayoutSelectionGridDo4 : LogicBlock
	{
		/// <summary>
		/// Index of the highlighted button. selectedOut mirrors this input, so a click shows up
		/// only in result.
		/// </summary>
		public Variable selectedIn;
		public Variable selectedOut;
		public Variable imagesIn;
		public Variable imagesOut;
		public Variable xCountIn;
		public Variable xCountOut;
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		/// <summary>
		/// Only result carries an explicit Parameter attribute, declaring it an out variable of
		/// type int named result.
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
			// Five images with xCount 2 are laid out as rows of 2, 2 and 1. Clicking the last
			// button returns 4; if nothing is clicked, the returned index equals selectedIn. The
			// int casts need a boxed int when Value is typed object.
			result.Value = GUILayout.SelectionGrid((int)selectedIn.Value, (Texture[])imagesIn.Value, (int)xCountIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			selectedOut.Value=selectedIn.Value;
			imagesOut.Value=imagesIn.Value;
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
