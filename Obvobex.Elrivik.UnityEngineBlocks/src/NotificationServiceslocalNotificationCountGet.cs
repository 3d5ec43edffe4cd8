/*
 * A getter block with no entry trigger. Each read of localNotificationCount calls
 * localNotificationCountOut_onGetValue, which returns the current NotificationServices count as a
 * boxed int.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock ("localNotificationCount", "UnityEngine/NotificationServices", ParentName = "NotificationServices Get")]
	[VisualLogicBlockDescription ("Return localNotificationCount (Int32) property of NotificationServices")]
	public class NotificationServiceslocalNotificationCountGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="localNotificationCountOut_onGetValue")]
		public Variable localNotificationCount;
		public void localNotificationCountOut_onGetValue(VariableEventArgs args) {
			args.variableValue = NotificationServices.localNotificationCount;
		}
	}
}
