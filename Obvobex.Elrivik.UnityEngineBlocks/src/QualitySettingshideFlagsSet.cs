/*
 * Sets the hideFlags of a QualitySettings object passed through QualitySettingsIn, then hands the
 * same object on through QualitySettingsOut so later blocks can keep working with it. A missing or
 * wrong-typed instance sets errorMessage and fires Error, leaving both the flags and the output
 * untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/QualitySettings", ParentName = "[Inherited] QualitySettings Set")]
    [System.Obsolete()]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of QualitySettings")]
    public class QualitySettingshideFlagsSet : LogicBlock
    {
        public Variable QualitySettingsIn;
        [ParameterAttribute(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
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
                // HideFlags is a flags enum, so a combined value such as HideAndDontSave arrives
                // as one boxed HideFlags. A null hideFlagsIn throws on unboxing even though the
                // instance check has already passed.
                settings.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
                QualitySettingsOut.Value = settings;

                ActivateTrigger();
            }
        }
    }
}
