/*
 * Wraps Network.Connect(IP, remotePort) as a visual logic block. When the In entry trigger runs,
 * it casts both inputs, stores the returned NetworkConnectionError in result, copies each input to
 * its Out variable, and then activates the triggers. OnInitializeDefaultData registers a single
 * Exit output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Connect","UnityEngine/Network",ParentName="Network Do")]
	[VisualLogicBlockDescription(@"Network.Connect()

Input parameters:
 - IP (String)
 - remotePort (Int32)

Output parameters:
 - IP (String)
 - remotePort (Int32)
 - result (NetworkConnectionError)
")]
	public class NetworkConnectDo : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		public Variable IPIn;
		public Variable IPOut;
		public Variable remotePortIn;
		public Variable remotePortOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			return;
		}
		[EntryTrigger()]
		public void In()
		{
			// The Int32 cast unboxes, so remotePortIn must hold an Int32. A boxed Int64 such as
			// 7777L would throw. If the call or a cast throws, the copies and triggers below never
			// run.
			result.Value = Network.Connect((String) IPIn.Value, (Int32) remotePortIn.Value);
			IPOut.Value = IPIn.Value;
			remotePortOut.Value = remotePortIn.Value;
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
