using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
[VisualLogicBlock ("renderer", @"UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
[Obsolete]
[VisualLogicBlockDescription ("Return renderer (Renderer) property of GUIText")]
	public class GUITextrendererGet: LogicBlock
	{
		[Parameter (VariableType.Input, typeof (UnityEngine.GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter (VariableType.Output, typeof (UnityEngine.Renderer), Name = "renderer")]
		public Variable rendererOut;
		[Parameter (VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			// Both outputs are registered here, and ActivateTrigger("Error") below relies on this
			// exact name.
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var myGUITextIn = GUITextIn.Value as UnityEngine.GUIText;

			// Destroyed GUIText instances also compare equal to null through Unity's operator.
			if (myGUITextIn == null)
			{
				this.errorMessage.Value = "GUIText is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// A null renderer still leaves normally.
			this.rendererOut.Value = myGUITextIn.renderer;
			ActivateTrigger();
		}
	}
}
