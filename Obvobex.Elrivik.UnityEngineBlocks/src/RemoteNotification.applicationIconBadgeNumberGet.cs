/*
 * Reads applicationIconBadgeNumber, an Int32, from the RemoteNotification on RemoteNotificationIn
 * and writes it to applicationiconbadgenumberOut when In fires. An absent or wrongly typed
 * notification writes no number; it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{	
    [VisualLogicBlockDescription("Return applicationIconBadgeNumber (Int32) property of RemoteNotification")]
    [VisualLogicBlock("applicationIconBadgeNumber", "UnityEngine/RemoteNotification", ParentName = "RemoteNotification Get")]
    public class RemoteNotificationapplicationIconBadgeNumberGet : LogicBlock 
    {
        public Variable RemoteNotificationIn;
        public Variable applicationiconbadgenumberOut;
	
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	
        public override void OnInitializeDefaultData() {	
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
        [EntryTrigger]		
        public void In() {
            // The as cast leaves null for both a null input and a value of another type, so the
            // check below routes both to Error.
            var RemoteNotification = RemoteNotificationIn.Value as RemoteNotification;
            if (RemoteNotification != null)
            {
                // The number is written as the notification holds it, with no range check here.
                applicationiconbadgenumberOut.Value = RemoteNotification.applicationIconBadgeNumber;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "RemoteNotification is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
