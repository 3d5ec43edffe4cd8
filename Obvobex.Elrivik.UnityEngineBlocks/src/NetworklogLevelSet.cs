/*
 * Sets Network.logLevel from the input variable when the entry trigger fires, then activates the
 * Exit trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets logLevel (NetworkLogLevel) property of Network")]
	[VisualLogicBlock("logLevel", @"UnityEngine/Network", ParentName = @"Network Set")]
	public class NetworklogLevelSet : LogicBlock {
		public Variable logLevel;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// Unboxing to the enum throws on a null input, leaving the log level unchanged.
			UnityEngine.Network.logLevel = (UnityEngine.NetworkLogLevel)logLevel.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
