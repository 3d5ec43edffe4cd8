/*
 * A getter block with no entry trigger. Each read of localNotifications runs
 * localNotificationsOut_onGetValue, which returns the NotificationServices.localNotifications
 * array at the time of the read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock ("localNotifications", "UnityEngine/NotificationServices", ParentName = "NotificationServices Get")]
	[VisualLogicBlockDescription ("Return localNotifications (LocalNotification[]) property of NotificationServices")]
	public class NotificationServiceslocalNotificationsGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="localNotificationsOut_onGetValue")]
		public Variable localNotifications;
		public void localNotificationsOut_onGetValue(VariableEventArgs args) {
			args.variableValue = NotificationServices.localNotifications;
		}
	}
}
