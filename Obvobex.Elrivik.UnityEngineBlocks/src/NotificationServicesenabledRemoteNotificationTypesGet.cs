/*
 * A getter block with no entry trigger. Reading enabledRemoteNotificationTypes runs
 * enabledRemoteNotificationTypesOut_onGetValue, which fetches the current NotificationServices
 * value at that moment.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock ("enabledRemoteNotificationTypes", "UnityEngine/NotificationServices", ParentName = "NotificationServices Get")]
	[VisualLogicBlockDescription ("Return enabledRemoteNotificationTypes (RemoteNotificationType) property of NotificationServices")]
	public class NotificationServicesenabledRemoteNotificationTypesGet : LogicBlock
	{
		/// <summary>
		/// The handler is named by a string, which must match the method name below exactly.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="enabledRemoteNotificationTypesOut_onGetValue")]
		public Variable enabledRemoteNotificationTypes;
		public void enabledRemoteNotificationTypesOut_onGetValue(VariableEventArgs args) {
			args.variableValue = NotificationServices.enabledRemoteNotificationTypes;
		}
	}
}
