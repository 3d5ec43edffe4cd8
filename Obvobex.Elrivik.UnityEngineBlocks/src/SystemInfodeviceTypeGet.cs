/*
 * Makes SystemInfo.deviceType available as a trigger-less block output of the DeviceType enum. The
 * value is produced by a getter callback.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("deviceType", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return deviceType (DeviceType) property of SystemInfo")]
    public class SystemInfodeviceTypeGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "deviceTypeOut_onGetValue")]
        public Variable deviceType;

        /// <summary>
        /// The attribute's delegate string must match this method's name. The enum value is fetched
        /// on each call.
        /// </summary>
        public void deviceTypeOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.deviceType;
        }
    }
}
