/*
 * Hands the userInfo dictionary of the RemoteNotification on RemoteNotificationIn to userinfoOut
 * when In fires, then fires the parameterless trigger. A null input or one that is not a
 * RemoteNotification writes nothing to userinfoOut, puts a fixed text in errorMessage and fires
 * Error.
 */
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{	
    [VisualLogicBlockDescription("Return userInfo (IDictionary) property of RemoteNotification")]
    [VisualLogicBlock("userInfo", "UnityEngine/RemoteNotification", ParentName = "RemoteNotification Get")]
    public class RemoteNotificationuserInfoGet : LogicBlock 
    {
        public Variable RemoteNotificationIn;
        public Variable userinfoOut;
	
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
                // Only the notification is checked, so the dictionary is written out as returned,
                // whether null or empty.
                userinfoOut.Value = RemoteNotification.userInfo;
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
