/*
 * Setter block for Network.useProxy. In unboxes the useProxy variable as Boolean, assigns it, and
 * then activates the triggers. Exit is registered by OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets useProxy (Boolean) property of Network")]
	[VisualLogicBlock("useProxy","UnityEngine/Network",ParentName="Network Set")]
	public class NetworkuseProxySet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		public Variable useProxy;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			return;
		}
		[EntryTrigger()]
		public void In()
		{
			// Only a boxed Boolean is accepted; a null or an integer 0 throws. The property is
			// written before the triggers, so anything run from them sees the new flag.
			Network.useProxy = (Boolean) useProxy.Value;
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
