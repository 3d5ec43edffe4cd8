/*
 * Setter block for Network.maxConnections. In unboxes the maxConnections variable as Int32,
 * assigns it, and then activates the triggers. Exit is registered by OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("maxConnections","UnityEngine/Network",ParentName="Network Set")]
	[VisualLogicBlockDescription("Sets maxConnections (Int32) property of Network")]
	public class NetworkmaxConnectionsSet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		public Variable maxConnections;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			return;
		}
		[EntryTrigger()]
		public void In()
		{
			// Needs an exact Int32; a boxed 32L or a null throws. No trigger is activated when the
			// cast or the assignment throws.
			Network.maxConnections = (Int32) maxConnections.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			return;
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
