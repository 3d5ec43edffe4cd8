/*
 * Calls NotificationServices.ClearLocalNotifications with no inputs or outputs, then fires the
 * default trigger and after it the custom triggers that GetUseCustomTriggers enables.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock ("ClearLocalNotifications", "UnityEngine/NotificationServices", ParentName = "NotificationServices Do")]
	[VisualLogicBlockDescription ("NotificationServices.ClearLocalNotifications()\r\n\r\n")]
	public class NotificationServicesClearLocalNotificationsDo : LogicBlock
	{
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		
		[EntryTrigger]
		public void In()
		{
			NotificationServices.ClearLocalNotifications();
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
