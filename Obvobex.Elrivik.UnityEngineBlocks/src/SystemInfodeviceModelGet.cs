/*
 * Exposes SystemInfo.deviceModel as a block output with no entry trigger. The value is supplied
 * through a getter callback instead of being stored.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("deviceModel", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return deviceModel (String) property of SystemInfo")]
    public class SystemInfodeviceModelGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "deviceModelOut_onGetValue")]
        public Variable deviceModel;

        /// <summary>
        /// The attribute names this method by string, so rename both together. The property is read
        /// fresh on every call.
        /// </summary>
        public void deviceModelOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.deviceModel;
        }
    }
}
