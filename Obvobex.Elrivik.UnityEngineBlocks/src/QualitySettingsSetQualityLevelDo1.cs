/*
 * Switches Unity to the quality level at indexIn through the one-argument overload, leaving the
 * expensive-changes choice to Unity's default. It then echoes the index to indexOut and fires the
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("QualitySettings.SetQualityLevel()\r\n\r\nInput parameters:\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n")]
    [VisualLogicBlock("SetQualityLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
    public class QualitySettingsSetQualityLevelDo1 : LogicBlock
    {

        [ParameterAttribute(VariableType.In, typeof(Int32), Name = "index")]
        public Variable indexIn;
        [ParameterAttribute(VariableType.Out, typeof(Int32), Name = "index")]
        public Variable indexOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            
        }

        [EntryTrigger]
        public void In()
        {
            // A null or non-Int32 indexIn makes the unboxing throw, so the level stays as it was
            // and indexOut is not updated.
            UnityEngine.QualitySettings.SetQualityLevel((Int32)indexIn.Value);
            indexOut.Value = indexIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
