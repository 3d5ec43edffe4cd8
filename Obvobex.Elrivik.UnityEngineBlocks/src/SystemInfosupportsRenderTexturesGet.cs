/*
 * Provides SystemInfo.supportsRenderTextures as a Boolean block output. A getter callback supplies
 * the value on demand, with no trigger or stored copy.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("supportsRenderTextures", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return supportsRenderTextures (Boolean) property of SystemInfo")]
    public class SystemInfosupportsRenderTexturesGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "supportsRenderTexturesOut_onGetValue")]
        public Variable supportsRenderTextures;

        /// <summary>
        /// The attribute finds this method by its exact name as a string. The flag is read from
        /// Unity each time it is requested.
        /// </summary>
        public void supportsRenderTexturesOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.supportsRenderTextures;
        }
    }
}
