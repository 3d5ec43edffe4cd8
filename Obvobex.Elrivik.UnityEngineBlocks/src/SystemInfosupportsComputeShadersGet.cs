/*
 * Provides SystemInfo.supportsComputeShaders as a Boolean block output. The block registers no
 * triggers and relies on a value callback invoked when the variable is read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("supportsComputeShaders", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return supportsComputeShaders (Boolean) property of SystemInfo")]
    public class SystemInfosupportsComputeShadersGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "supportsComputeShadersOut_onGetValue")]
        public Variable supportsComputeShaders;

        /// <summary>
        /// Linked from the attribute by the method's exact name as a string. The result is never
        /// kept between calls.
        /// </summary>
        public void supportsComputeShadersOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.supportsComputeShaders;
        }
    }
}
