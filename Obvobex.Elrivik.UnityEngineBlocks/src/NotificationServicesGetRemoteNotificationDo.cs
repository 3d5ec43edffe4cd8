/*
 * Looks up one remote notification by index with NotificationServices.GetRemoteNotification,
 * stores it in result, and passes the index on to indexOut, then fires the default trigger
 * followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock ("GetRemoteNotification", "UnityEngine/NotificationServices", ParentName = "NotificationServices Do")]
	[VisualLogicBlockDescription ("NotificationServices.GetRemoteNotification()\r\n\r\nInput parameters:\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - result (RemoteNotification)\r\n")]
	public class NotificationServicesGetRemoteNotificationDo : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(int), Name = "index")]
		public Variable indexIn;
		[Parameter(VariableType.Output, typeof(int), Name = "index")]
		public Variable indexOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		
		[EntryTrigger]
		public void In()
		{
			// Unboxing needs a boxed int. An empty input throws NullReferenceException and a boxed
			// short such as (short)1 throws InvalidCastException, both before result is set.
			result.Value = NotificationServices.GetRemoteNotification((int)indexIn.Value);
			indexOut.Value = indexIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
