/*
 * Block that exposes the current RenderSettings.skybox material as an output value, read on demand
 * by the getter below.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("skybox", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get")]
    [VisualLogicBlockDescription("Return skybox (Material) property of RenderSettings")]
    public class RenderSettingsskyboxGet : LogicBlock
    {
        /// <summary>
        /// The getter is bound by its name as a string, so renaming the method means editing this
        /// string too.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "skyboxOut_onGetValue")]
        public Variable skybox;

        public void skyboxOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = RenderSettings.skybox;
        }
    }
}
