/*
 * Reads the text of a GUIContent. In checks the input and either writes the string to textOut and
 * takes the success path, or writes "GUIContent is NULL" and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("text","UnityEngine/GUIContent", ParentName = "GUIContent Get")]
	[VisualLogicBlockDescription("Return text (String) property of GUIContent")]
	public class GUIContenttextGet : LogicBlock
	{
		public Variable GUIContentIn;
		[Parameter(VariableType.LocalVariable, typeof(string), Name="text")]public Variable textOut;
		[Parameter(VariableType.LocalVariable, typeof(String), Name="Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Both a null input and a non-GUIContent value give null here, and both end in the
			// same error message.
			GUIContent obj = GUIContentIn.Value as GUIContent;
			switch (!ReferenceEquals(obj, null) ? 1 : 0)
			{
			case 1:
				// Copies the string as it is at this call, so a later change to the GUIContent
				// does not update textOut.
				textOut.Value = obj.text;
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
