/*
 * Block that exposes RenderSettings.flareStrength as a float output, filled by the getter below
 * each time the value is requested.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("flareStrength", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get")]
    [VisualLogicBlockDescription("Return flareStrength (Single) property of RenderSettings")]
    public class RenderSettingsflareStrengthGet : LogicBlock
    {
        /// <summary>
        /// The getter is bound by its name as a string, so renaming flareStrengthOut_onGetValue
        /// requires changing this string as well.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "flareStrengthOut_onGetValue")]
        public Variable flareStrength;

        public void flareStrengthOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = RenderSettings.flareStrength;
        }
    }
}
