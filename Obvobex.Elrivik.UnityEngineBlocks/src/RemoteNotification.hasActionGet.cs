/*
 * Reads the hasAction flag of the RemoteNotification on RemoteNotificationIn into hasactionOut
 * when In fires, then fires the parameterless trigger. A null input or one that is not a
 * RemoteNotification leaves hasactionOut untouched, sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{	
    [VisualLogicBlockDescription("Return hasAction (Boolean) property of RemoteNotification")]
    [VisualLogicBlock("hasAction", "UnityEngine/RemoteNotification", ParentName = "RemoteNotification Get")]
    public class RemoteNotificationhasActionGet : LogicBlock 
    {
        public Variable RemoteNotificationIn;
        public Variable hasactionOut;
	
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	
        public override void OnInitializeDefaultData() {	
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
        [EntryTrigger]		
        public void In() {
            // The as cast yields null for a value of another type too, so a wrong wire reaches
            // Error instead of throwing.
            var RemoteNotification = RemoteNotificationIn.Value as RemoteNotification;
            if (RemoteNotification != null)
            {
                hasactionOut.Value = RemoteNotification.hasAction;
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
