/*
 * Publishes SystemInfo.supportedRenderTargetCount as an integer block output. The value is
 * produced by a callback when the variable is read, since no entry trigger exists.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("supportedRenderTargetCount", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return supportedRenderTargetCount (Int32) property of SystemInfo")]
    public class SystemInfosupportedRenderTargetCountGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "supportedRenderTargetCountOut_onGetValue")]
        public Variable supportedRenderTargetCount;

        /// <summary>
        /// The ParameterEvents string must match this method's name for the link to hold. The count
        /// is queried from Unity on each call.
        /// </summary>
        public void supportedRenderTargetCountOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.supportedRenderTargetCount;
        }
    }
}
