/*
 * Reads the name of a QualitySettings object supplied through QualitySettingsIn into nameOut and
 * calls ActivateTrigger with no name. When the input does not resolve to a live QualitySettings
 * instance, it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return name (String) property of QualitySettings")]
    [VisualLogicBlock("name", "UnityEngine/QualitySettings", ParentName = "[Inherited] QualitySettings Get")]
    [System.Obsolete()]
    public class QualitySettingsnameGet : LogicBlock
    {
        public Variable QualitySettingsIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "name")]
        public Variable nameOut;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.QualitySettings settings = QualitySettingsIn.Value as UnityEngine.QualitySettings;
            bool isValid = settings != null;

            // On the error path nameOut keeps whatever it held before, so blocks wired to Error
            // should read errorMessage rather than nameOut.
            if (isValid == false)
            {
                errorMessage.Value = "QualitySettings is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isValid)
            {
                nameOut.Value = settings.name;

                ActivateTrigger();
            }
        }
    }
}
