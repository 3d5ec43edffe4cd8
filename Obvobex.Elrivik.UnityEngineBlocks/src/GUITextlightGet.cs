using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[Obsolete]
[VisualLogicBlockDescription ("Return light (Light) property of GUIText")]
	[VisualLogicBlock ("light", @"UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
	public class GUITextlightGet: LogicBlock
	{
		[Parameter (VariableType.Input, typeof (UnityEngine.GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter (VariableType.Output, typeof (UnityEngine.Light), Name = "light")]
		public Variable lightOut;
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
			// Both an empty input and a value of another type end up null here.
			var myGUITextIn = GUITextIn.Value as UnityEngine.GUIText;

			if (myGUITextIn == null)
			{
				this.errorMessage.Value = "GUIText is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// Output is set before the trigger; errorMessage is left untouched on this path, so it
			// may hold an older message.
			this.lightOut.Value = myGUITextIn.light;
			ActivateTrigger();
		}
	}
}
