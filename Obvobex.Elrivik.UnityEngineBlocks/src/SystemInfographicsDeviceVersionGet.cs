/*
 * Publishes SystemInfo.graphicsDeviceVersion as a trigger-less block output. A getter callback
 * provides the version string on each read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("graphicsDeviceVersion", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return graphicsDeviceVersion (String) property of SystemInfo")]
    public class SystemInfographicsDeviceVersionGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "graphicsDeviceVersionOut_onGetValue")]
        public Variable graphicsDeviceVersion;

        /// <summary>
        /// Linked by its exact name from the ParameterEvents string above. No copy is kept in the
        /// block between calls.
        /// </summary>
        public void graphicsDeviceVersionOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.graphicsDeviceVersion;
        }
    }
}
