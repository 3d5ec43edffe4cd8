/*
 * A getter block with no entry trigger. Reading remoteNotifications runs
 * remoteNotificationsOut_onGetValue, which returns the NotificationServices.remoteNotifications
 * array fresh on each read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock ("remoteNotifications", "UnityEngine/NotificationServices", ParentName = "NotificationServices Get")]
	[VisualLogicBlockDescription ("Return remoteNotifications (RemoteNotification[]) property of NotificationServices")]
	public class NotificationServicesremoteNotificationsGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="remoteNotificationsOut_onGetValue")]
		public Variable remoteNotifications;
		public void remoteNotificationsOut_onGetValue(VariableEventArgs args) {
			args.variableValue = NotificationServices.remoteNotifications;
		}
	}
}
