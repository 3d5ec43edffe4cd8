/*
 * Offers SystemInfo.maxTextureSize as an integer block output. The value is served through a
 * getter callback rather than set by a trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("maxTextureSize", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return maxTextureSize (Int32) property of SystemInfo")]
    public class SystemInfomaxTextureSizeGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "maxTextureSizeOut_onGetValue")]
        public Variable maxTextureSize;

        /// <summary>
        /// The attribute looks this method up by its name as a string. The property is read again
        /// on every call.
        /// </summary>
        public void maxTextureSizeOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.maxTextureSize;
        }
    }
}
