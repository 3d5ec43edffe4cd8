/*
 * Passes notificationIn to NotificationServices.ScheduleLocalNotification, copies the same object
 * to notificationOut, and then fires the default trigger followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock ("ScheduleLocalNotification", "UnityEngine/NotificationServices", ParentName = "NotificationServices Do")]
	[VisualLogicBlockDescription ("NotificationServices.ScheduleLocalNotification()\r\n\r\nInput parameters:\r\n - notification (LocalNotification)\r\n\r\nOutput parameters:\r\n - notification (LocalNotification)\r\n")]
	public class NotificationServicesScheduleLocalNotificationDo : LogicBlock
	{
		public Variable notificationIn;
		public Variable notificationOut;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		
		[EntryTrigger]
		public void In()
		{
			// A non-LocalNotification input throws InvalidCastException here, before any output or
			// trigger; null passes the cast.
			NotificationServices.ScheduleLocalNotification((LocalNotification)notificationIn.Value);
			notificationOut.Value = notificationIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
