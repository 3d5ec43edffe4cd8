/*
 * Setter block for Network.connectionTesterIP. When In runs, it casts the connectionTesterIP
 * variable to String and assigns it. It then activates the triggers, with Exit registered at
 * initialization.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets connectionTesterIP (String) property of Network")]
	[VisualLogicBlock("connectionTesterIP","UnityEngine/Network",ParentName="Network Set")]
	public class NetworkconnectionTesterIPSet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		public Variable connectionTesterIP;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			return;
		}
		[EntryTrigger()]
		public void In()
		{
			// A null value passes the String cast unchanged. The assignment happens before any
			// trigger is activated, so logic run from those triggers sees the new value. A cast
			// failure skips the triggers.
			Network.connectionTesterIP = (String) connectionTesterIP.Value;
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
