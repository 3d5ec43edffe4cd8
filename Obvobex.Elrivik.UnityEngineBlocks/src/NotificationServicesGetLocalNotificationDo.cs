/*
 * Looks up one local notification by position with NotificationServices.GetLocalNotification, puts
 * it in result, and copies the index to indexOut before firing the default trigger and then the
 * custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock ("GetLocalNotification", "UnityEngine/NotificationServices", ParentName = "NotificationServices Do")]
	[VisualLogicBlockDescription ("NotificationServices.GetLocalNotification()\r\n\r\nInput parameters:\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - result (LocalNotification)\r\n")]
	public class NotificationServicesGetLocalNotificationDo : LogicBlock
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
			// The (int) cast unboxes, so indexIn must hold exactly a boxed int. For example, a
			// boxed long 2L throws InvalidCastException rather than converting, and then no output
			// is written.
			result.Value = NotificationServices.GetLocalNotification((int)indexIn.Value);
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
