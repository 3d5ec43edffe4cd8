/*
 * Calls NotificationServices.ClearRemoteNotifications with no inputs or outputs, then fires the
 * default trigger and after it the custom triggers enabled by GetUseCustomTriggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock ("ClearRemoteNotifications", "UnityEngine/NotificationServices", ParentName = "NotificationServices Do")]
	[VisualLogicBlockDescription ("NotificationServices.ClearRemoteNotifications()\r\n\r\n")]
	public class NotificationServicesClearRemoteNotificationsDo : LogicBlock
	{
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		
		[EntryTrigger]
		public void In()
		{
			NotificationServices.ClearRemoteNotifications();
			// Neither trigger fires if the clear call throws.
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
