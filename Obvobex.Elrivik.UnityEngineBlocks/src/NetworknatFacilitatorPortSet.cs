/*
 * Setter block for Network.natFacilitatorPort. In unboxes the variable as Int32, assigns the
 * static property, and then activates the triggers. Exit is registered at initialization.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets natFacilitatorPort (Int32) property of Network")]
	[VisualLogicBlock("natFacilitatorPort","UnityEngine/Network",ParentName="Network Set")]
	public class NetworknatFacilitatorPortSet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		public Variable natFacilitatorPort;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			return;
		}
		[EntryTrigger()]
		public void In()
		{
			// Only a boxed Int32 unboxes here; the string "50005" or a null would throw. The
			// assignment happens before the triggers, so they observe the new port.
			Network.natFacilitatorPort = (Int32) natFacilitatorPort.Value;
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
