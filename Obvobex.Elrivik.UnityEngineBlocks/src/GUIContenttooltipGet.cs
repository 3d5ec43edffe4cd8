/*
 * Reads the tooltip of a GUIContent. In checks the input and either writes the string to
 * tooltipOut and continues, or writes "GUIContent is NULL" and fires the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tooltip","UnityEngine/GUIContent", ParentName = "GUIContent Get")]
	[VisualLogicBlockDescription("Return tooltip (String) property of GUIContent")]
	public class GUIContenttooltipGet : LogicBlock
	{
		public Variable GUIContentIn;
		public Variable tooltipOut;
		[Parameter(VariableType.LocalVariable, typeof(String), Name="Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as-cast turns a wrong-typed input into null, so it is reported with the same
			// message as a missing one.
			GUIContent obj = GUIContentIn.Value as GUIContent;
			switch (!ReferenceEquals(obj, null) ? 1 : 0)
			{
			case 1:
				// Only this branch writes tooltipOut; on the error path it keeps whatever it held
				// before.
				tooltipOut.Value = obj.tooltip;
				ActivateTrigger();
				return;
			case 0:
				errorMessage.Value = "GUIContent is NULL";
				ActivateTrigger("Error");
				break;
			}
		}
	}
}
