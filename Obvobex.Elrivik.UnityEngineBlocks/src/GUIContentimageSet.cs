/*
 * Sets the image of a GUIContent in place. In checks the input, assigns the Texture, passes the
 * same instance out through GUIContentOut and continues, or reports "GUIContent is NULL" on the
 * Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("image","UnityEngine/GUIContent", ParentName = "GUIContent Set")]
	[VisualLogicBlockDescription("Sets image (Texture) property of GUIContent")]
	public class GUIContentimageSet : LogicBlock
	{
		public Variable GUIContentIn;
		public Variable imageIn;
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
				// The change is made on the object held by GUIContentIn, so every variable that
				// refers to the same instance sees the new image. The cast is outside any try, so
				// a non-Texture value throws out of In without firing either trigger.
				obj.image = (Texture)imageIn.Value;
				// GUIContentOut gets the same reference that was mutated, not a copy.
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
