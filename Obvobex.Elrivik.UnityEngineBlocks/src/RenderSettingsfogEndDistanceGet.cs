/*
 * Block that exposes RenderSettings.fogEndDistance as a float output, filled by the getter below
 * each time the value is requested.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("fogEndDistance", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get")]
    [VisualLogicBlockDescription("Return fogEndDistance (Single) property of RenderSettings")]
    public class RenderSettingsfogEndDistanceGet : LogicBlock
    {
        /// <summary>
        /// The getter is bound by its name as a string, so renaming fogEndDistanceOut_onGetValue
        /// requires changing this string as well.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "fogEndDistanceOut_onGetValue")]
        public Variable fogEndDistance;

        public void fogEndDistanceOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = RenderSettings.fogEndDistance;
        }
    }
}
