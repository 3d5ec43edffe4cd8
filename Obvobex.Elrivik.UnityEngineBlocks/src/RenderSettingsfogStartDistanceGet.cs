/*
 * Block that exposes RenderSettings.fogStartDistance as a float output, filled by the getter below
 * each time the value is requested.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("fogStartDistance", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get")]
    [VisualLogicBlockDescription("Return fogStartDistance (Single) property of RenderSettings")]
    public class RenderSettingsfogStartDistanceGet : LogicBlock
    {
        /// <summary>
        /// The getter is bound by its name as a string, so renaming fogStartDistanceOut_onGetValue
        /// requires changing this string as well.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "fogStartDistanceOut_onGetValue")]
        public Variable fogStartDistance;

        public void fogStartDistanceOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = RenderSettings.fogStartDistance;
        }
    }
}
