/*
 * A getter block with no entry trigger. ParameterEvents links the deviceToken variable to
 * deviceTokenOut_onGetValue by name, and each read takes NotificationServices.deviceToken afresh
 * instead of keeping a copy in the block.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock ("deviceToken", "UnityEngine/NotificationServices", ParentName = "NotificationServices Get")]
	[VisualLogicBlockDescription ("Return deviceToken (Byte[]) property of NotificationServices")]
	public class NotificationServicesdeviceTokenGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="deviceTokenOut_onGetValue")]
		public Variable deviceToken;
		public void deviceTokenOut_onGetValue(VariableEventArgs args) {
			args.variableValue = NotificationServices.deviceToken;
		}
	}
}
