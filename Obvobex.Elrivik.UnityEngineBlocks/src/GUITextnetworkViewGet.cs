using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
[VisualLogicBlockDescription ("Return networkView (NetworkView) property of GUIText")]
	[VisualLogicBlock ("networkView", @"UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
	public class GUITextnetworkViewGet: LogicBlock
	{
		[Parameter (VariableType.Input, typeof (UnityEngine.GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter (VariableType.Output, typeof (UnityEngine.NetworkView), Name = "networkView")]
		public Variable networkviewOut;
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
			// The cast never throws; any non-GUIText input is null and takes the Error branch.
			var myGUITextIn = GUITextIn.Value as UnityEngine.GUIText;

			if (myGUITextIn == null)
			{
				// The early return keeps networkviewOut at its previous value when this fires.
				this.errorMessage.Value = "GUIText is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// Null results flow out normally.
			this.networkviewOut.Value = myGUITextIn.networkView;
			ActivateTrigger();
		}
	}
}
