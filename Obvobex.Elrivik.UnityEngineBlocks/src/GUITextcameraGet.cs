using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[Obsolete]
[VisualLogicBlockDescription ("Return camera (Camera) property of GUIText")]
	[VisualLogicBlock ("camera", @"UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
	public class GUITextcameraGet: LogicBlock
	{
		[Parameter (VariableType.Input, typeof (UnityEngine.GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		public Variable cameraOut;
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
			var myGUITextIn = GUITextIn.Value as UnityEngine.GUIText;

			// Unity's overloaded equality makes a destroyed GUIText count as null too, so it
			// reaches Error as well.
			if (myGUITextIn == null)
			{
				this.errorMessage.Value = "GUIText is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// A GUIText with no camera yields null here, which still leaves on the success
			// trigger.
			this.cameraOut.Value = myGUITextIn.camera;
			ActivateTrigger();
		}
	}
}
