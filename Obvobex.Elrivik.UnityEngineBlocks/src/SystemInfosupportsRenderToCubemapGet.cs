/*
 * Exposes SystemInfo.supportsRenderToCubemap through a Boolean block output. A value callback
 * produces it whenever the variable is read, since the block has no entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("supportsRenderToCubemap", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return supportsRenderToCubemap (Boolean) property of SystemInfo")]
    public class SystemInfosupportsRenderToCubemapGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "supportsRenderToCubemapOut_onGetValue")]
        public Variable supportsRenderToCubemap;

        /// <summary>
        /// Linked by name from the attribute above, so keep the method name and string identical.
        /// Nothing is cached between calls.
        /// </summary>
        public void supportsRenderToCubemapOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.supportsRenderToCubemap;
        }
    }
}
