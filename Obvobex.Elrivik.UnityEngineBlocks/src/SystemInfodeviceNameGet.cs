/*
 * Publishes SystemInfo.deviceName as a readable block output. A callback fills in the value on
 * demand rather than a trigger storing it.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("deviceName", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return deviceName (String) property of SystemInfo")]
    public class SystemInfodeviceNameGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "deviceNameOut_onGetValue")]
        public Variable deviceName;

        /// <summary>
        /// The method is linked from the attribute by its exact name. Nothing is cached, so each
        /// read reflects Unity's current value.
        /// </summary>
        public void deviceNameOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.deviceName;
        }
    }
}
