/*
 * Makes SystemInfo.supports3DTextures available as a Boolean block output. A getter callback
 * supplies the value on read, so no entry trigger is needed.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("supports3DTextures", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return supports3DTextures (Boolean) property of SystemInfo")]
    public class SystemInfosupports3DTexturesGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "supports3DTexturesOut_onGetValue")]
        public Variable supports3DTextures;

        /// <summary>
        /// The method is referenced by name from the attribute above, so rename both together. The
        /// flag is read fresh per call.
        /// </summary>
        public void supports3DTexturesOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.supports3DTextures;
        }
    }
}
