/*
 * Setter block for Network.natFacilitatorIP. In casts the variable to String, assigns it to the
 * static property, and then activates the triggers. Exit is registered by OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets natFacilitatorIP (String) property of Network")]
	[VisualLogicBlock("natFacilitatorIP","UnityEngine/Network",ParentName="Network Set")]
	public class NetworknatFacilitatorIPSet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		public Variable natFacilitatorIP;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			return;
		}
		[EntryTrigger()]
		public void In()
		{
			// A null value passes the String cast and is assigned as is. A non-string value
			// throws, and then the triggers below are skipped.
			Network.natFacilitatorIP = (String) natFacilitatorIP.Value;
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
