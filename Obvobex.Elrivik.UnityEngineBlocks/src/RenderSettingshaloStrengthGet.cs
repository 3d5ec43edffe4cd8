/*
 * Block that exposes RenderSettings.haloStrength as a float output, filled by the getter below
 * each time the value is requested.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("haloStrength", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get")]
    [VisualLogicBlockDescription("Return haloStrength (Single) property of RenderSettings")]
    public class RenderSettingshaloStrengthGet : LogicBlock
    {
        /// <summary>
        /// The getter is bound by its name as a string, so renaming haloStrengthOut_onGetValue
        /// requires changing this string as well.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "haloStrengthOut_onGetValue")]
        public Variable haloStrength;

        public void haloStrengthOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = RenderSettings.haloStrength;
        }
    }
}
