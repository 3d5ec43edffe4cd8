/*
 * Renames a QualitySettings object given through QualitySettingsIn to nameIn's string, then passes
 * the same object to QualitySettingsOut and calls ActivateTrigger with no name. When the input is
 * null, destroyed or not a QualitySettings, it writes errorMessage and fires Error without
 * renaming anything.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/QualitySettings", ParentName = "[Inherited] QualitySettings Set")]
    [System.Obsolete()]
    [VisualLogicBlockDescription("Sets name (String) property of QualitySettings")]
    public class QualitySettingsnameSet : LogicBlock
    {
        public Variable QualitySettingsIn;
        [ParameterAttribute(VariableType.In, typeof(string), Name = "name")]
        public Variable nameIn;
        public Variable QualitySettingsOut;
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

            if (isValid == false)
            {
                errorMessage.Value = "QualitySettings is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isValid)
            {
                // The string cast accepts null and throws InvalidCastException for any non-string
                // value. The rename happens before QualitySettingsOut is set, so a later reader
                // sees the new name.
                settings.name = (string)nameIn.Value;
                QualitySettingsOut.Value = settings;

                ActivateTrigger();
            }
        }
    }
}
