using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
[VisualLogicBlockDescription ("Return animation (Animation) property of GUIText")]
	[VisualLogicBlock ("animation", @"UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
	public class GUITextanimationGet: LogicBlock
	{
		[Parameter (VariableType.Input, typeof (UnityEngine.GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter (VariableType.Output, typeof (UnityEngine.Animation), Name = "animation")]
		public Variable animationOut;
		[Parameter (VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			// These names must match the strings passed to ActivateTrigger below.
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// An unset input and one of another type both cast to null and take the Error path.
			var myGUITextIn = GUITextIn.Value as UnityEngine.GUIText;

			if (myGUITextIn == null)
			{
				this.errorMessage.Value = "GUIText is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// Set before firing so blocks downstream read it; a null property still exits
			// normally.
			this.animationOut.Value = myGUITextIn.animation;
			ActivateTrigger();
		}
	}
}
