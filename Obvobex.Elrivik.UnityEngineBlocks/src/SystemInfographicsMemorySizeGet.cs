/*
 * Exposes SystemInfo.graphicsMemorySize as an integer output of a block with no entry trigger. The
 * value is produced by a getter callback.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("graphicsMemorySize", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return graphicsMemorySize (Int32) property of SystemInfo")]
    public class SystemInfographicsMemorySizeGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "graphicsMemorySizeOut_onGetValue")]
        public Variable graphicsMemorySize;

        /// <summary>
        /// The attribute's string must match this name exactly. The size is read from Unity anew on
        /// each call.
        /// </summary>
        public void graphicsMemorySizeOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.graphicsMemorySize;
        }
    }
}
