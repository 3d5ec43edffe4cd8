/*
 * Block that exposes RenderSettings.fogMode as a FogMode output, read on demand by the getter
 * below.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("fogMode", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get")]
    [VisualLogicBlockDescription("Return fogMode (FogMode) property of RenderSettings")]
    public class RenderSettingsfogModeGet : LogicBlock
    {
        /// <summary>
        /// The getter is bound by its name as a string, so renaming fogModeOut_onGetValue means
        /// editing this string too.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "fogModeOut_onGetValue")]
        public Variable fogMode;

        public void fogModeOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = RenderSettings.fogMode;
        }
    }
}
