/*
 * Provides SystemInfo.graphicsDeviceName as a block output. The block has no entry trigger and
 * relies on a getter callback to produce the string when read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("graphicsDeviceName", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return graphicsDeviceName (String) property of SystemInfo")]
    public class SystemInfographicsDeviceNameGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "graphicsDeviceNameOut_onGetValue")]
        public Variable graphicsDeviceName;

        /// <summary>
        /// The attribute refers to this method by name as a string. Each call returns the current
        /// property value without storing it.
        /// </summary>
        public void graphicsDeviceNameOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.graphicsDeviceName;
        }
    }
}
