/*
 * Reads the hideFlags of a QualitySettings object given through QualitySettingsIn, writes them to
 * hideflagsOut and calls ActivateTrigger with no name. Without a usable instance it sets
 * errorMessage and fires Error instead. It fires no custom triggers on either path.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of QualitySettings")]
    [System.Obsolete()]
    [VisualLogicBlock("hideFlags", "UnityEngine/QualitySettings", ParentName = "[Inherited] QualitySettings Get")]
    public class QualitySettingshideFlagsGet : LogicBlock
    {
        public Variable QualitySettingsIn;
        [ParameterAttribute(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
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
            // as yields null for a missing input or for one of another type. The null comparison
            // then uses UnityEngine.Object's equality, so an object that has been destroyed also
            // takes the error path.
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
                hideflagsOut.Value = settings.hideFlags;

                ActivateTrigger();
            }
        }
    }
}
