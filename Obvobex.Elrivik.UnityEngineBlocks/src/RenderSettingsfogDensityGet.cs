/*
 * Block that exposes RenderSettings.fogDensity as a float output, filled by the getter below each
 * time the value is requested.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("fogDensity", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get")]
    [VisualLogicBlockDescription("Return fogDensity (Single) property of RenderSettings")]
    public class RenderSettingsfogDensityGet : LogicBlock
    {
        /// <summary>
        /// The getter is bound by its name as a string, so renaming fogDensityOut_onGetValue
        /// requires changing this string as well.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "fogDensityOut_onGetValue")]
        public Variable fogDensity;

        public void fogDensityOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = RenderSettings.fogDensity;
        }
    }
}
