using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return rigidbody2D (Rigidbody2D) property of GUIText")]
	[VisualLogicBlock ("rigidbody2D", @"UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
	public class GUITextrigidbody2DGet: LogicBlock
	{
		[Parameter (VariableType.Input, typeof (UnityEngine.GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter (VariableType.Output, typeof (UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;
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
			// A mismatched or missing input casts to null and is reported through Error, not
			// thrown.
			var myGUITextIn = GUITextIn.Value as UnityEngine.GUIText;

			if (myGUITextIn == null)
			{
				this.errorMessage.Value = "GUIText is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// Set before the trigger so downstream reads it; null here is passed on as a normal
			// result.
			this.rigidbody2dOut.Value = myGUITextIn.rigidbody2D;
			ActivateTrigger();
		}
	}
}
