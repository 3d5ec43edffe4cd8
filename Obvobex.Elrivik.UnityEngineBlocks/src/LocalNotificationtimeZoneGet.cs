/*
 * Copies the timeZone string of a LocalNotification from the input to timezoneOut and continues,
 * or reports a null input on the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return timeZone (String) property of LocalNotification")]
    [VisualLogicBlock("timeZone", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
    public class LocalNotificationtimeZoneGet : LogicBlock
    {
        public Variable LocalNotificationIn;

        public Variable timezoneOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Any input that is empty or not a LocalNotification casts to null here, and
            // timezoneOut then keeps its previous value.
            var localnotificationincasted = LocalNotificationIn.Value as UnityEngine.LocalNotification;
            if (localnotificationincasted != null)
            {
                timezoneOut.Value = localnotificationincasted.timeZone;
                // The early return keeps the error assignment below from running after a
                // successful read.
                ActivateTrigger();
                return;
            }
            errorMessage.Value = "LocalNotification is NULL";
            ActivateTrigger("Error");

        }
    }
}
