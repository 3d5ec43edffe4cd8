/*
 * Setter block for Network.connectionTesterPort. In unboxes the connectionTesterPort variable as
 * Int32, assigns it, and then activates the triggers. Exit is registered by
 * OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets connectionTesterPort (Int32) property of Network")]
	[VisualLogicBlock("connectionTesterPort","UnityEngine/Network",ParentName="Network Set")]
	public class NetworkconnectionTesterPortSet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		public Variable connectionTesterPort;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			return;
		}
		[EntryTrigger()]
		public void In()
		{
			// The unboxing cast needs an Int32. A boxed 10737.0 double, or null, throws here, and
			// then no trigger is activated.
			Network.connectionTesterPort = (Int32) connectionTesterPort.Value;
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
