/*
 * Block that exposes the current RenderSettings.ambientLight colour as an output value, read on
 * demand rather than on an entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ambientLight", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get")]
    [VisualLogicBlockDescription("Return ambientLight (Color) property of RenderSettings")]
    public class RenderSettingsambientLightGet : LogicBlock
    {
        /// <summary>
        /// The getter is bound by its name as a string, so renaming the method means editing this
        /// string too.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "ambientLightOut_onGetValue")]
        public Variable ambientLight;

        public void ambientLightOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = RenderSettings.ambientLight;
        }
    }
}
