/*
 * Offers SystemInfo.deviceUniqueIdentifier as a block output whose value a getter callback
 * supplies. The block has no entry trigger and registers no output triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("deviceUniqueIdentifier", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return deviceUniqueIdentifier (String) property of SystemInfo")]
    public class SystemInfodeviceUniqueIdentifierGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "deviceUniqueIdentifierOut_onGetValue")]
        public Variable deviceUniqueIdentifier;

        /// <summary>
        /// Bound by name from the ParameterEvents attribute, so the two names must change together.
        /// The identifier is read from Unity on every request.
        /// </summary>
        public void deviceUniqueIdentifierOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.deviceUniqueIdentifier;
        }
    }
}
