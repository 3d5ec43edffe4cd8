/*
 * Copies the alertBody string of the RemoteNotification on RemoteNotificationIn into alertbodyOut
 * when In fires, then fires the parameterless trigger. If the input is empty or not a
 * RemoteNotification, errorMessage gets a fixed text and Error fires, and alertbodyOut is not
 * written.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{	
    [VisualLogicBlock("alertBody", "UnityEngine/RemoteNotification", ParentName = "RemoteNotification Get")]
    [VisualLogicBlockDescription("Return alertBody (String) property of RemoteNotification")]
    public class RemoteNotificationalertBodyGet : LogicBlock 
    {
        public Variable RemoteNotificationIn;
        public Variable alertbodyOut;
	
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	
        public override void OnInitializeDefaultData() {	
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
        [EntryTrigger]		
        public void In() {
            // The as cast gives null for a value of another type as well as for null, so both
            // cases share the Error path.
            var RemoteNotification = RemoteNotificationIn.Value as RemoteNotification;
            if (RemoteNotification != null)
            {
                alertbodyOut.Value = RemoteNotification.alertBody;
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
