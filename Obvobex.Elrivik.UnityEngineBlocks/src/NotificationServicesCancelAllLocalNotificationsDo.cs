/*
 * Calls NotificationServices.CancelAllLocalNotifications with no inputs or outputs, then fires the
 * default trigger and after it the custom triggers, which GetUseCustomTriggers enables by
 * returning true.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock ("CancelAllLocalNotifications", "UnityEngine/NotificationServices", ParentName = "NotificationServices Do")]
	[VisualLogicBlockDescription ("NotificationServices.CancelAllLocalNotifications()\r\n\r\n")]
	public class NotificationServicesCancelAllLocalNotificationsDo : LogicBlock
	{
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		
		[EntryTrigger]
		public void In()
		{
			NotificationServices.CancelAllLocalNotifications();
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
