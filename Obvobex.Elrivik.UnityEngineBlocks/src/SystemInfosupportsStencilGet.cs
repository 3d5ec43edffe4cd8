/*
 * Exposes SystemInfo.supportsStencil as a block output, described as Int32. A getter callback
 * supplies it in place of an entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("supportsStencil", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return supportsStencil (Int32) property of SystemInfo")]
    public class SystemInfosupportsStencilGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "supportsStencilOut_onGetValue")]
        public Variable supportsStencil;

        /// <summary>
        /// The method name must equal the attribute's delegate string. The value is read from Unity
        /// anew on every call.
        /// </summary>
        public void supportsStencilOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.supportsStencil;
        }
    }
}
