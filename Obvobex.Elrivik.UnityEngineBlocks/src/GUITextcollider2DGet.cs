using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("collider2D", @"UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
[VisualLogicBlockDescription ("Return collider2D (Collider2D) property of GUIText")]
	public class GUITextcollider2DGet: LogicBlock
	{
		[Parameter (VariableType.Input, typeof (UnityEngine.GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter (VariableType.Output, typeof (UnityEngine.Collider2D), Name = "collider2D")]
		public Variable collider2dOut;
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
			// Anything that is not a GUIText, including an empty input, becomes null and goes to
			// Error.
			var myGUITextIn = GUITextIn.Value as UnityEngine.GUIText;

			if (myGUITextIn == null)
			{
				this.errorMessage.Value = "GUIText is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// The output is filled only on this path; after an Error it keeps its earlier value.
			this.collider2dOut.Value = myGUITextIn.collider2D;
			ActivateTrigger();
		}
	}
}
