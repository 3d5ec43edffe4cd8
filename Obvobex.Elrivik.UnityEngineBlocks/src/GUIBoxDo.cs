/*
 * Draws a GUI box from a position Rect and a text string each time the entry trigger fires. It
 * then copies both inputs unchanged to the outputs with the same names and fires its triggers.
 * OnInitializeDefaultData registers the one Exit output. In draws, copies and fires, in that
 * order.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Box", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.Box()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - text (String)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - text (String)\r\n")]

	public class GUIBoxDo : LogicBlock
	{
	    [Parameter(VariableType.In, typeof (Rect), Name="position")]
		public Variable positionIn;

	    [Parameter(VariableType.Out, typeof (Rect), Name="position")]
		public Variable positionOut;

	    [Parameter(VariableType.In, typeof (string), Name="text")]
		public Variable textIn;

	    [Parameter(VariableType.Out, typeof (string), Name="text")]
		public Variable textOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing to Rect throws on a null or non-Rect value. A cast of null to string is
			// allowed. A bad position therefore stops In here, before any output is written or any
			// trigger fires.
			GUI.Box((Rect)positionIn.Value, (string)textIn.Value);
			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;

            ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Always returns true, so the ActivateCustomTriggers call in In is backed by this block
		/// reporting custom trigger use.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
