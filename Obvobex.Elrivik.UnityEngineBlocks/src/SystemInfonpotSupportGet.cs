/*
 * Exposes SystemInfo.npotSupport, an NPOTSupport enum value, as a block output. A getter callback
 * provides it, and the block has no entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("npotSupport", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return npotSupport (NPOTSupport) property of SystemInfo")]
    public class SystemInfonpotSupportGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "npotSupportOut_onGetValue")]
        public Variable npotSupport;

        /// <summary>
        /// Tied to the attribute by its exact name, so keep the two in step. The enum value is not
        /// cached.
        /// </summary>
        public void npotSupportOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.npotSupport;
        }
    }
}
