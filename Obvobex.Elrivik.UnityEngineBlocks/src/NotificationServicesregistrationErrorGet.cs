/*
 * A getter block with no entry trigger. Reading registrationError calls
 * registrationErrorOut_onGetValue, which fills the value from
 * NotificationServices.registrationError on every read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock ("registrationError", "UnityEngine/NotificationServices", ParentName = "NotificationServices Get")]
	[VisualLogicBlockDescription ("Return registrationError (String) property of NotificationServices")]
	public class NotificationServicesregistrationErrorGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="registrationErrorOut_onGetValue")]
		public Variable registrationError;
		public void registrationErrorOut_onGetValue(VariableEventArgs args) {
			args.variableValue = NotificationServices.registrationError;
		}
	}
}
