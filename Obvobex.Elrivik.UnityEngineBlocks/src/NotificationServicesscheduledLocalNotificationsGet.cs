/*
 * A getter block with no entry trigger. Reading scheduledLocalNotifications runs
 * scheduledLocalNotificationsOut_onGetValue, which returns
 * NotificationServices.scheduledLocalNotifications at the moment of the read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock ("scheduledLocalNotifications", "UnityEngine/NotificationServices", ParentName = "NotificationServices Get")]
	[VisualLogicBlockDescription ("Return scheduledLocalNotifications (LocalNotification[]) property of NotificationServices")]
	public class NotificationServicesscheduledLocalNotificationsGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="scheduledLocalNotificationsOut_onGetValue")]
		public Variable scheduledLocalNotifications;
		public void scheduledLocalNotificationsOut_onGetValue(VariableEventArgs args) {
			args.variableValue = NotificationServices.scheduledLocalNotifications;
		}
	}
}
