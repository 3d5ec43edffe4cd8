/*
 * Block that exposes RenderSettings.flareFadeSpeed as a float output, filled by the getter below
 * each time the value is requested.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("flareFadeSpeed", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get")]
    [VisualLogicBlockDescription("Return flareFadeSpeed (Single) property of RenderSettings")]
    public class RenderSettingsflareFadeSpeedGet : LogicBlock
    {
        /// <summary>
        /// The getter is bound by its name as a string, so renaming flareFadeSpeedOut_onGetValue
        /// requires changing this string as well.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "flareFadeSpeedOut_onGetValue")]
        public Variable flareFadeSpeed;

        public void flareFadeSpeedOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = RenderSettings.flareFadeSpeed;
        }
    }
}
