/*
 * Hands notificationIn to NotificationServices.PresentLocalNotificationNow, copies the same object
 * to notificationOut, and then fires the default trigger and after it the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock ("PresentLocalNotificationNow", "UnityEngine/NotificationServices", ParentName = "NotificationServices Do")]
	[VisualLogicBlockDescription ("NotificationServices.PresentLocalNotificationNow()\r\n\r\nInput parameters:\r\n - notification (LocalNotification)\r\n\r\nOutput parameters:\r\n - notification (LocalNotification)\r\n")]
	public class NotificationServicesPresentLocalNotificationNowDo : LogicBlock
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
			// Null passes this cast, but a value of any other type throws InvalidCastException, so
			// notificationOut is not updated and no trigger fires.
			NotificationServices.PresentLocalNotificationNow((LocalNotification)notificationIn.Value);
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
