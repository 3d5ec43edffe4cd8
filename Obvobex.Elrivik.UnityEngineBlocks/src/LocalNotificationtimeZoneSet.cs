/*
 * Sets the timeZone string on an incoming LocalNotification and forwards the modified instance on
 * LocalNotificationOut, or reports a missing notification on Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets timeZone (String) property of LocalNotification")]
    [VisualLogicBlock("timeZone", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
    public class LocalNotificationtimeZoneSet : LogicBlock
    {
        public Variable LocalNotificationIn;

        public Variable timeZoneIn;

        /// <summary>
        /// Carries the same object reference that was changed, so downstream blocks see the new
        /// timeZone.
        /// </summary>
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
                // The string cast lets a null timeZoneIn through as null. A value of any other
                // type, such as an int, throws here before either trigger fires.
                localnotificationincasted.timeZone = (string)timeZoneIn.Value;
                LocalNotificationOut.Value = localnotificationincasted;
                ActivateTrigger();
                return;
            }
            errorMessage.Value = "LocalNotification is NULL";
            ActivateTrigger("Error");

        }
    }
}
