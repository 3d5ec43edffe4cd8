/*
 * Passes notificationIn to NotificationServices.CancelLocalNotification, then copies the same
 * object to notificationOut, so later blocks can keep using it.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock ("CancelLocalNotification", "UnityEngine/NotificationServices", ParentName = "NotificationServices Do")]
	[VisualLogicBlockDescription ("NotificationServices.CancelLocalNotification()\r\n\r\nInput parameters:\r\n - notification (LocalNotification)\r\n\r\nOutput parameters:\r\n - notification (LocalNotification)\r\n")]
	public class NotificationServicesCancelLocalNotificationDo : LogicBlock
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
			// The cast lets null through but throws InvalidCastException for any other type,
			// before notificationOut is written.
			NotificationServices.CancelLocalNotification((LocalNotification)notificationIn.Value);
			notificationOut.Value = notificationIn.Value;
			// The default trigger fires before the custom ones, which the true result of
			// GetUseCustomTriggers switches on.
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
