/*
 * Exposes SystemInfo.systemMemorySize as an integer block output with no entry trigger. A getter
 * callback supplies the value whenever it is read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("systemMemorySize", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return systemMemorySize (Int32) property of SystemInfo")]
    public class SystemInfosystemMemorySizeGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "systemMemorySizeOut_onGetValue")]
        public Variable systemMemorySize;

        /// <summary>
        /// The delegate string above must match this method's name exactly. The memory size is
        /// fetched from Unity on every call.
        /// </summary>
        public void systemMemorySizeOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.systemMemorySize;
        }
    }
}
