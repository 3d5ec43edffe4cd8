/*
 * Sets the text of a GUIContent in place. In checks the input, assigns the string, forwards the
 * same instance through GUIContentOut and continues, or reports "GUIContent is NULL" on Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("text","UnityEngine/GUIContent", ParentName = "GUIContent Set")]
	[VisualLogicBlockDescription("Sets text (String) property of GUIContent")]
	public class GUIContenttextSet : LogicBlock
	{
		public Variable GUIContentIn;
		[Parameter(VariableType.Reference, typeof(string), Name="text")]public Variable textIn;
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
				// The cast sits outside any try, so a non-string textIn throws out of In with
				// neither trigger fired. A null textIn is assigned as null.
				obj.text = (string)textIn.Value;
				// Forwards the mutated instance itself, so GUIContentIn and GUIContentOut then
				// refer to one object.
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
