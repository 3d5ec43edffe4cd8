/*
 * Copies the soundName string of the RemoteNotification on RemoteNotificationIn into soundnameOut
 * when In fires, then fires the parameterless trigger. When the input is null or of another type,
 * soundnameOut is not written; errorMessage gets a fixed text and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{	
    [VisualLogicBlockDescription("Return soundName (String) property of RemoteNotification")]
    [VisualLogicBlock("soundName", "UnityEngine/RemoteNotification", ParentName = "RemoteNotification Get")]
    public class RemoteNotificationsoundNameGet : LogicBlock 
    {
        public Variable RemoteNotificationIn;
        public Variable soundnameOut;
	
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	
        public override void OnInitializeDefaultData() {	
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
        [EntryTrigger]		
        public void In() {
            var RemoteNotification = RemoteNotificationIn.Value as RemoteNotification;
            if (RemoteNotification != null)
            {
                // Only the notification is checked, so whatever soundName holds, null included, is
                // written out and the success trigger fires.
                soundnameOut.Value = RemoteNotification.soundName;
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
