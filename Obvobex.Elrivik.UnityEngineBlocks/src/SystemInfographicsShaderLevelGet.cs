/*
 * Provides SystemInfo.graphicsShaderLevel as an integer block output. The block has no entry
 * trigger, and a getter callback supplies the value on demand.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("graphicsShaderLevel", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return graphicsShaderLevel (Int32) property of SystemInfo")]
    public class SystemInfographicsShaderLevelGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "graphicsShaderLevelOut_onGetValue")]
        public Variable graphicsShaderLevel;

        /// <summary>
        /// The method name must stay identical to the delegate string in the attribute. Each call
        /// returns Unity's current value.
        /// </summary>
        public void graphicsShaderLevelOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.graphicsShaderLevel;
        }
    }
}
