/*
 * Publishes SystemInfo.supportsImageEffects as a Boolean output. The block has no entry trigger,
 * so a getter callback supplies the value whenever it is read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("supportsImageEffects", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return supportsImageEffects (Boolean) property of SystemInfo")]
    public class SystemInfosupportsImageEffectsGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "supportsImageEffectsOut_onGetValue")]
        public Variable supportsImageEffects;

        /// <summary>
        /// The name must match the delegate string in the attribute above. The flag is fetched from
        /// Unity on every call.
        /// </summary>
        public void supportsImageEffectsOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.supportsImageEffects;
        }
    }
}
