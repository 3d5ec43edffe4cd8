using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
[VisualLogicBlockDescription ("Return constantForce (ConstantForce) property of GUIText")]
	[VisualLogicBlock ("constantForce", @"UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
	public class GUITextconstantForceGet: LogicBlock
	{
		[Parameter (VariableType.Input, typeof (UnityEngine.GUIText), Name = "GUIText")]
		public Variable GUITextIn;
		[Parameter (VariableType.Output, typeof (UnityEngine.ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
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
			// Wrong-typed and unset input both end up null through this cast.
			var myGUITextIn = GUITextIn.Value as UnityEngine.GUIText;

			if (myGUITextIn == null)
			{
				// The message is set before Error fires so listeners on that trigger can read it.
				this.errorMessage.Value = "GUIText is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// The output is written before the trigger for the same reason.
			this.constantforceOut.Value = myGUITextIn.constantForce;
			ActivateTrigger();
		}
	}
}
