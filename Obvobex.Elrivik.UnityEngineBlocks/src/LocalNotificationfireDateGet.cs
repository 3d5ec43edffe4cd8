/*
 * Reads fireDate from a LocalNotification on the input variable, then either passes the date on or
 * sends flow to Error with a message.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return fireDate (DateTime) property of LocalNotification")]
    [VisualLogicBlock("fireDate", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
    public class LocalNotificationfireDateGet : LogicBlock
    {
        public Variable LocalNotificationIn;

        public Variable firedateOut;
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the Exit and Error triggers. In fires Error by name and otherwise uses the
        /// parameterless ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null both for an empty input and for one holding another type,
            // such as a string, so both cases reach the Error branch with the same message.
            var localnotificationincasted = LocalNotificationIn.Value as UnityEngine.LocalNotification;
            if (localnotificationincasted != null)
            {
                firedateOut.Value = localnotificationincasted.fireDate;
                ActivateTrigger();
                return;
            }
            errorMessage.Value = "LocalNotification is NULL";
            ActivateTrigger("Error");

        }
    }
}
