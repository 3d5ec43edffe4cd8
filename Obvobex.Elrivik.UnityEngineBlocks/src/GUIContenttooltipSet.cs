/*
 * Sets the tooltip of a GUIContent in place. In checks the input, assigns the cast string,
 * forwards the same instance through GUIContentOut and continues, or reports "GUIContent is NULL"
 * on Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tooltip","UnityEngine/GUIContent", ParentName = "GUIContent Set")]
	[VisualLogicBlockDescription("Sets tooltip (String) property of GUIContent")]
	public class GUIContenttooltipSet : LogicBlock
	{
		public Variable GUIContentIn;
		public Variable tooltipIn;
		public Variable GUIContentOut;
		[Parameter(VariableType.LocalVariable, typeof(String), Name="Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIContent obj = GUIContentIn.Value as GUIContent;
			switch (!ReferenceEquals(obj, null) ? 1 : 0)
			{
			case 1:
				// Mutates the shared instance, so every holder of this GUIContent sees the new
				// tooltip. A non-string value throws here, uncaught, before GUIContentOut is
				// written.
				obj.tooltip = (string)tooltipIn.Value;
				// Runs only after the assignment succeeded, so GUIContentOut always carries the
				// updated object.
				GUIContentOut.Value = obj;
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
