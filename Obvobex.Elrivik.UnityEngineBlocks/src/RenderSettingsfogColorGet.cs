/*
 * Block that exposes the current RenderSettings.fogColor as an output value, read on demand by the
 * getter below.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("fogColor", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get")]
    [VisualLogicBlockDescription("Return fogColor (Color) property of RenderSettings")]
    public class RenderSettingsfogColorGet : LogicBlock
    {
        /// <summary>
        /// The getter is bound by its name as a string, so renaming the method means editing this
        /// string too.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "fogColorOut_onGetValue")]
        public Variable fogColor;

        public void fogColorOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = RenderSettings.fogColor;
        }
    }
}
