/*
 * A getter block with no entry trigger. Each read of remoteNotificationCount runs
 * remoteNotificationCountOut_onGetValue, which returns the current NotificationServices count
 * boxed as an int.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock ("remoteNotificationCount", "UnityEngine/NotificationServices", ParentName = "NotificationServices Get")]
	[VisualLogicBlockDescription ("Return remoteNotificationCount (Int32) property of NotificationServices")]
	public class NotificationServicesremoteNotificationCountGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="remoteNotificationCountOut_onGetValue")]
		public Variable remoteNotificationCount;
		public void remoteNotificationCountOut_onGetValue(VariableEventArgs args) {
			args.variableValue = NotificationServices.remoteNotificationCount;
		}
	}
}
