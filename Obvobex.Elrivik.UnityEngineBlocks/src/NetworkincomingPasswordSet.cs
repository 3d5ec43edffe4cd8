/*
 * Writes the input string to Network.incomingPassword when the entry trigger fires, then activates
 * the Exit trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("incomingPassword", @"UnityEngine/Network", ParentName = @"Network Set")]
	[VisualLogicBlockDescription("Sets incomingPassword (String) property of Network")]
	public class NetworkincomingPasswordSet : LogicBlock {
		public Variable incomingPassword;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// The cast accepts null and strings only; any other boxed type throws before the
			// property changes.
			UnityEngine.Network.incomingPassword = (string)incomingPassword.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
