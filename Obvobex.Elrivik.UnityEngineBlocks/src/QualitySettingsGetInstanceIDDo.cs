/*
 * Returns the instance ID of a QualitySettings object supplied through QualitySettingsIn, or
 * reports on the Error trigger when the input is not one. It registers Error next to Exit and
 * fires no custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("QualitySettings.GetInstanceID()\r\n\r\nInput parameters:\r\n - QualitySettings Instance (QualitySettings)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/QualitySettings", ParentName = "[Inherited] QualitySettings Do")]
    [System.Obsolete()]
    public class QualitySettingsGetInstanceIDDo : LogicBlock
    {
        public Variable QualitySettingsIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Out, typeof(int), Name = "result")]
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast turns a null input, or a value of any other type, into null, so both
            // reach the error branch instead of throwing.
            UnityEngine.QualitySettings settings = QualitySettingsIn.Value as UnityEngine.QualitySettings;

            if (settings == null)
            {
                errorMessage.Value = "QualitySettings Instance is NULL";

                ActivateTrigger("Error");
                return;
            }

            // result is written only on success, and a success does not touch errorMessage, which
            // keeps any text from an earlier failure.
            result.Value = settings.GetInstanceID();

            ActivateTrigger();

        }
    }
}
