/*
 * Creates a Handheld instance on In and reports the outcome on one of two registered triggers. On
 * success, result receives the new object and the no-argument trigger fires. On any exception,
 * errorMessage is set to a fixed text and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Handheld Constructor

Output parameters:
 - result (Instance of Handheld)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/Handheld", ParentName = "Handheld Create")]
    public class HandheldConstructor : LogicBlock
    {
        public Variable result;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The catch takes every exception type and discards its details, so the message never
            // varies. On success errorMessage is not touched, and this block neither overrides
            // GetUseCustomTriggers nor calls ActivateCustomTriggers.
            try
            {
                result.Value = new Handheld();
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
