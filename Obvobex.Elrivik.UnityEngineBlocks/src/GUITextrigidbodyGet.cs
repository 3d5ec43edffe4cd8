using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[Obsolete]
[VisualLogicBlockDescription ("Return rigidbody (Rigidbody) property of GUIText")]
	[VisualLogicBlock ("rigidbody", @"UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
	public class GUITextrigidbodyGet: LogicBlock
	{
		[Parameter (VariableType.Input, typeof (UnityEngine.GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter (VariableType.Output, typeof (UnityEngine.Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
		[Parameter (VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			// Registering Error lets the null check below fire it by name.
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var myGUITextIn = GUITextIn.Value as UnityEngine.GUIText;

			if (myGUITextIn == null)
			{
				// The message precedes the trigger so Error listeners see it; the return leaves
				// rigidbodyOut unchanged.
				this.errorMessage.Value = "GUIText is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// A null rigidbody counts as success.
			this.rigidbodyOut.Value = myGUITextIn.rigidbody;
			ActivateTrigger();
		}
	}
}
