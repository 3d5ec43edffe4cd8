/*
 * Setter block for Network.proxyPort. In unboxes the proxyPort variable as Int32, assigns it, and
 * then activates the triggers. Exit is registered by OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("proxyPort","UnityEngine/Network",ParentName="Network Set")]
	[VisualLogicBlockDescription("Sets proxyPort (Int32) property of Network")]
	public class NetworkproxyPortSet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		public Variable proxyPort;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			return;
		}
		[EntryTrigger()]
		public void In()
		{
			// Requires an exact Int32; a boxed 8080L or a null throws. In that case the triggers
			// below are skipped.
			Network.proxyPort = (Int32) proxyPort.Value;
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
