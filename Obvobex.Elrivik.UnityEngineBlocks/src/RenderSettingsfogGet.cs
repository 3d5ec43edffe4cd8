/*
 * Block that exposes the RenderSettings.fog on/off flag as a boolean output, read on demand by the
 * getter below.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("fog", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get")]
    [VisualLogicBlockDescription("Return fog (Boolean) property of RenderSettings")]
    public class RenderSettingsfogGet : LogicBlock
    {
        /// <summary>
        /// The getter is bound by its name as a string, so renaming fogOut_onGetValue means editing
        /// this string too.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "fogOut_onGetValue")]
        public Variable fog;

        public void fogOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = RenderSettings.fog;
        }
    }
}
