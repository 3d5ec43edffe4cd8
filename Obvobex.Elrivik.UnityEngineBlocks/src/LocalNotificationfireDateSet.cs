/*
 * Assigns a DateTime to the fireDate of a LocalNotification from the input, then hands that same
 * instance to LocalNotificationOut so further set blocks can follow.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("fireDate", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
    [VisualLogicBlockDescription("Sets fireDate (DateTime) property of LocalNotification")]
    public class LocalNotificationfireDateSet : LogicBlock
    {
        public Variable LocalNotificationIn;

        public Variable fireDateIn;

        public Variable LocalNotificationOut;
        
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
            var localnotificationincasted = LocalNotificationIn.Value as UnityEngine.LocalNotification;
            if (localnotificationincasted != null)
            {
                // Unboxing needs fireDateIn to hold a DateTime. An empty or differently typed
                // value throws here, and In catches nothing, so neither trigger fires.
                localnotificationincasted.fireDate = (DateTime)fireDateIn.Value;
                LocalNotificationOut.Value = localnotificationincasted;
                ActivateTrigger();
                return;
            }
            // Reached when the input is null or not a LocalNotification. fireDateIn is never read
            // on this path.
            errorMessage.Value = "LocalNotification is NULL";
            ActivateTrigger("Error");

        }
    }
}
