/*
 * Draws a box from a Rect, a GUIContent and a GUIStyle. It then copies all three inputs to their
 * outputs and fires the default trigger and then the custom triggers. The output copies run only
 * after GUI.Box returns.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Box", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.Box()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n")]

	public class GUIBoxDo5 : LogicBlock
	{
	    [Parameter(VariableType.In, typeof (Rect), Name="position")]
		public Variable positionIn;

	    [Parameter(VariableType.Out, typeof (Rect), Name="position")]
		public Variable positionOut;

		public Variable contentIn;
		public Variable contentOut;

		public Variable styleIn;
		public Variable styleOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Rect is unboxed, so a null position throws here. GUIContent and GUIStyle are
			// reference casts, so null passes through to GUI.Box unchanged.
			GUI.Box((Rect)positionIn.Value, (GUIContent)contentIn.Value, (GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			contentOut.Value = contentIn.Value;
			styleOut.Value = styleIn.Value;

            ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
