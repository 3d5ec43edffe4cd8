/*
 * Reads the current activity indicator style through Handheld.GetActivityIndicatorStyle when In
 * fires. The value is stored in the Int32 output result, then Exit and the custom triggers fire.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Handheld.GetActivityIndicatorStyle()

Output parameters:
 - result (Int32)
")]
    [VisualLogicBlock("GetActivityIndicatorStyle", "UnityEngine/Handheld", ParentName = "Handheld Do")]
    public class HandheldGetActivityIndicatorStyleDo : LogicBlock
    {
        [Parameter(VariableType.Out, typeof(Int32), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit" );
        }

        [EntryTrigger]
        public void In()
        {
            // result is written before any trigger fires, so blocks reached through Exit read the
            // value fetched on this call.
            result.Value = Handheld.GetActivityIndicatorStyle();
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
           return true;
        }
    }
}
