/*
 * Wraps the password overload of Network.Connect as a visual logic block. In casts IP, remotePort
 * and password, stores the NetworkConnectionError in result, copies all three inputs to their Out
 * variables, and then activates the triggers. OnInitializeDefaultData registers the Exit output.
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
 - password (String)

Output parameters:
 - IP (String)
 - remotePort (Int32)
 - password (String)
 - result (NetworkConnectionError)
")]
	public class NetworkConnectDo1 : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		public Variable IPIn;
		public Variable IPOut;
		public Variable remotePortIn;
		public Variable remotePortOut;
		public Variable passwordIn;
		public Variable passwordOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			return;
		}
		[EntryTrigger()]
		public void In()
		{
			// The String casts let a null IP or password through to Connect. The Int32 cast needs
			// an actual Int32, and a null port throws before Connect is reached. A throw here
			// skips the copies and triggers.
			result.Value = Network.Connect((String) IPIn.Value, (Int32) remotePortIn.Value, (String) passwordIn.Value);
			IPOut.Value = IPIn.Value;
			remotePortOut.Value = remotePortIn.Value;
			passwordOut.Value = passwordIn.Value;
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
