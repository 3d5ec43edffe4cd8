/*
 * Reads the image of a GUIContent. In checks the input, then either writes the Texture to imageOut
 * and takes the success path, or writes "GUIContent is NULL" and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("image","UnityEngine/GUIContent", ParentName = "GUIContent Get")]
	[VisualLogicBlockDescription("Return image (Texture) property of GUIContent")]
	public class GUIContentimageGet : LogicBlock
	{
		public Variable GUIContentIn;
		public Variable imageOut;
		[Parameter(VariableType.LocalVariable, typeof(String), Name="Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as-cast yields null both for a null input and for a value of another type, so
			// both cases take the error branch with the same message.
			GUIContent obj = GUIContentIn.Value as GUIContent;
			// ReferenceEquals tests the raw reference, bypassing any overloaded equality operator.
			// The 1/0 mapping gives the switch its two cases.
			switch (!ReferenceEquals(obj, null) ? 1 : 0)
			{
			case 1:
				imageOut.Value = obj.image;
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
