/*
 * Setter block for Network.minimumAllocatableViewIDs. When In runs, the variable is unboxed as
 * Int32 and assigned. The triggers are then activated, with Exit registered at initialization.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets minimumAllocatableViewIDs (Int32) property of Network")]
	[VisualLogicBlock("minimumAllocatableViewIDs","UnityEngine/Network",ParentName="Network Set")]
	public class NetworkminimumAllocatableViewIDsSet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		public Variable minimumAllocatableViewIDs;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			return;
		}
		[EntryTrigger()]
		public void In()
		{
			// The unbox accepts only an Int32. A boxed Single such as 100f throws, and in that
			// case no trigger is activated. The assignment precedes the triggers.
			Network.minimumAllocatableViewIDs = (Int32) minimumAllocatableViewIDs.Value;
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
