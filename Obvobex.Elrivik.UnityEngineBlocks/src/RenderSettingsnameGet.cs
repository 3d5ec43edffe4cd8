/*
 * Obsolete block that, on its entry trigger, outputs the name of the RenderSettings object held in
 * RenderSettingsIn, or writes an error message and fires Error when that object is missing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/RenderSettings", ParentName = "[Inherited] RenderSettings Get")]
    [VisualLogicBlockDescription("Return name (String) property of RenderSettings")]
    [Obsolete]
    public class RenderSettingsnameGet : LogicBlock
    {
        public Variable RenderSettingsIn;

        [Parameter(VariableType.Output, typeof(System.String), Name = "name")]
        public Variable nameOut;

        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as operator yields null both for a null input and for an object of another type,
            // so both cases take the Error branch.
            RenderSettings value = RenderSettingsIn.Value as RenderSettings;
            if (value != null)
            {
                nameOut.Value = value.name;
                ActivateTrigger();
            }
            else
            {
                // Each branch writes only its own output, so nameOut keeps its old value on
                // failure and errorMessage keeps any earlier message after a success.
                errorMessage.Value = "RenderSettings is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
