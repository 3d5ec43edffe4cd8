using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("guiTexture", @"UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
[VisualLogicBlockDescription ("Return guiTexture (GUITexture) property of GUIText")]
[Obsolete]
	public class GUITextguiTextureGet: LogicBlock
	{
		[Parameter (VariableType.Input, typeof (UnityEngine.GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter (VariableType.Output, typeof (UnityEngine.GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
		[Parameter (VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unset or mistyped input casts to null instead of throwing.
			var myGUITextIn = GUITextIn.Value as UnityEngine.GUIText;

			// Unity's equality operator also reports destroyed objects as null, sending them to
			// Error.
			if (myGUITextIn == null)
			{
				this.errorMessage.Value = "GUIText is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// Null when no GUITexture is found; still not an error.
			this.guitextureOut.Value = myGUITextIn.guiTexture;
			ActivateTrigger();
		}
	}
}
