/*
 * Copies the isMine flag of the NetworkViewID in the input variable to a Boolean output when the
 * entry trigger fires, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isMine", @"UnityEngine/NetworkViewID", ParentName = @"NetworkViewID Get")]
	[VisualLogicBlockDescription("Return isMine (Boolean) property of NetworkViewID")]
	public class NetworkViewIDisMineGet : LogicBlock {
		public Variable NetworkViewIDIn;
		public Variable ismineOut;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// This unboxing cast throws on null or any other boxed type, before the output is set.
			var NetworkViewID = (UnityEngine.NetworkViewID)NetworkViewIDIn.Value;
			ismineOut.Value = NetworkViewID.isMine;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
