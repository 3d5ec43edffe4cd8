/*
 * Setter block for Network.proxyIP. In casts the proxyIP variable to String, assigns it, and then
 * activates the triggers. Exit is registered by OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets proxyIP (String) property of Network")]
	[VisualLogicBlock("proxyIP","UnityEngine/Network",ParentName="Network Set")]
	public class NetworkproxyIPSet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		public Variable proxyIP;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			return;
		}
		[EntryTrigger()]
		public void In()
		{
			// Null passes the String cast unchanged. A non-string value throws, and then no
			// trigger is activated.
			Network.proxyIP = (String) proxyIP.Value;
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
