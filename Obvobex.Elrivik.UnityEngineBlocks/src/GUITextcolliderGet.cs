using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("collider", @"UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
[Obsolete]
[VisualLogicBlockDescription ("Return collider (Collider) property of GUIText")]
	public class GUITextcolliderGet: LogicBlock
	{
		[Parameter (VariableType.Input, typeof (UnityEngine.GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter (VariableType.Output, typeof (UnityEngine.Collider), Name = "collider")]
		public Variable colliderOut;
		[Parameter (VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			// Error is registered alongside Exit so the null branch below has a trigger to
			// activate.
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var myGUITextIn = GUITextIn.Value as UnityEngine.GUIText;

			if (myGUITextIn == null)
			{
				this.errorMessage.Value = "GUIText is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// A missing Collider is not an error: null is written and the success trigger still
			// fires.
			this.colliderOut.Value = myGUITextIn.collider;
			ActivateTrigger();
		}
	}
}
