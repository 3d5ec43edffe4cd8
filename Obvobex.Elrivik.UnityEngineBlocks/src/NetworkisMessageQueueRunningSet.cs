/*
 * Setter block for Network.isMessageQueueRunning. In unboxes the variable as Boolean, writes the
 * static property, and then activates the triggers. Exit is registered at initialization.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets isMessageQueueRunning (Boolean) property of Network")]
	[VisualLogicBlock("isMessageQueueRunning","UnityEngine/Network",ParentName="Network Set")]
	public class NetworkisMessageQueueRunningSet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		public Variable isMessageQueueRunning;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			return;
		}
		[EntryTrigger()]
		public void In()
		{
			// Requires a boxed Boolean; a null or a value such as the integer 1 throws. Because
			// the property is written before the triggers, anything run from them already sees the
			// new state.
			Network.isMessageQueueRunning = (Boolean) isMessageQueueRunning.Value;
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
