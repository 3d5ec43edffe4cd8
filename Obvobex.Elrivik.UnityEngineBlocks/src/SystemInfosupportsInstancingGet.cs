/*
 * Exposes SystemInfo.supportsInstancing as a Boolean block output. A callback fills in the value
 * when the variable is read, with no entry trigger involved.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("supportsInstancing", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return supportsInstancing (Boolean) property of SystemInfo")]
    public class SystemInfosupportsInstancingGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "supportsInstancingOut_onGetValue")]
        public Variable supportsInstancing;

        /// <summary>
        /// Bound through the attribute's string by exact method name. No value is cached, so each
        /// read reflects Unity now.
        /// </summary>
        public void supportsInstancingOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.supportsInstancing;
        }
    }
}
