/*
 * Setter block for Network.sendRate. In unboxes the sendRate variable as Single, assigns the
 * static property, and then activates the triggers. Exit is registered at initialization.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sendRate","UnityEngine/Network",ParentName="Network Set")]
	[VisualLogicBlockDescription("Sets sendRate (Single) property of Network")]
	public class NetworksendRateSet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		public Variable sendRate;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			return;
		}
		[EntryTrigger()]
		public void In()
		{
			// Unboxing needs an actual Single, so a boxed double 15.0 or an int 15 throws rather
			// than converting. On a throw, no trigger is activated.
			Network.sendRate = (Single) sendRate.Value;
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
