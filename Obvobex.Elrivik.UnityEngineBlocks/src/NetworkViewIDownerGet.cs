/*
 * Copies the owner of the NetworkViewID in the input variable, a NetworkPlayer, to the output when
 * the entry trigger fires, then activates the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("owner", @"UnityEngine/NetworkViewID", ParentName = @"NetworkViewID Get")]
	[VisualLogicBlockDescription("Return owner (NetworkPlayer) property of NetworkViewID")]
	public class NetworkViewIDownerGet : LogicBlock {
		public Variable NetworkViewIDIn;
		public Variable ownerOut;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			var NetworkViewID = (UnityEngine.NetworkViewID)NetworkViewIDIn.Value;
			// Assigned before both trigger calls, so the output already holds the owner when they
			// run.
			ownerOut.Value = NetworkViewID.owner;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
